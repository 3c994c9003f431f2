/*
 * Defines a grid column whose cells are made from DataGridViewActionButtonCell, with a fixed
 * header label.
 */
using System.Windows.Forms;
using System.Windows;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace E_BOM
{
    public class DataGridViewActionButtonColumn : DataGridViewColumn
    {
        public DataGridViewActionButtonColumn() 
        {
            this.CellTemplate = new DataGridViewActionButtonCell();
            this.HeaderText = "操作";
        }
    }
}
