using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace E_BOM
{
    /// <summary>
    /// 操作列的单元格：左半边画“修改”按钮，右半边画“删除”按钮。
    /// </summary>
    public class DataGridViewActionButtonCell : DataGridViewButtonCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            int half = cellBounds.Width / 2;
            Rectangle modify = new Rectangle(cellBounds.X + 1, cellBounds.Y + 1, half - 2, cellBounds.Height - 3);
            Rectangle delete = new Rectangle(cellBounds.X + half + 1, cellBounds.Y + 1, cellBounds.Width - half - 3, cellBounds.Height - 3);
            ButtonRenderer.DrawButton(graphics, modify, "修改", cellStyle.Font, false, PushButtonState.Normal);
            ButtonRenderer.DrawButton(graphics, delete, "删除", cellStyle.Font, false, PushButtonState.Normal);
        }

        /// <summary>
        /// 是否点击了操作列的“修改”按钮（左半边）
        /// </summary>
        public static bool IsModifyButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            return IsActionCellClick(sender, e) && e.X < ((DataGridView)sender).Columns[e.ColumnIndex].Width / 2;
        }

        /// <summary>
        /// 是否点击了操作列的“删除”按钮（右半边）
        /// </summary>
        public static bool IsDeleteButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            return IsActionCellClick(sender, e) && e.X >= ((DataGridView)sender).Columns[e.ColumnIndex].Width / 2;
        }

        private static bool IsActionCellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            return grid != null && e.RowIndex >= 0 && e.ColumnIndex >= 0
                && grid.Columns[e.ColumnIndex] is DataGridViewActionButtonColumn;
        }
    }
}
