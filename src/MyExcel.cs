/*
 * Reads Excel workbooks through the Jet OLE DB provider, and writes a DataGridView out as
 * tab-separated text under a .xls name. Two methods list the tables that the provider's schema
 * exposes for a workbook. One method lists a sheet's column names in lower case, and another loads
 * a whole sheet into a DataTable. A caller would take a listed name and pass it as sheetName. Each
 * method opens and closes its own connection, so calls share no state. Every method except
 * getExcelSheetName catches failures, shows them in a message box and returns an empty or partial
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace E_BOM
{
    static class MyExcel
    {
        /// <summary>
        /// 获取EXCEL中的表名,因为每一个SHEET就是一张表
        /// </summary>
        /// <param name="excelfile"></param>
        /// <returns></returns>
        public static List<string> getExcelTableName(string excelfile)
        {
            List<string> li = new List<string>();
            // Always requests the Excel 8.0 format, whatever the file's extension; getExcelData
            // instead chooses the format by extension.
            String strCon = @"Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties = ""Excel 8.0""" + ";Data Source=" + excelfile;
            OleDbConnection myConn = new OleDbConnection(strCon);
            try
            {
                myConn.Open();
                // Each schema row describes one table, and its TABLE_NAME is the name that gets
                // bracketed into the select statements below.
                DataTable excelSchema = myConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                foreach (DataRow dr in excelSchema.Rows)
                {
                    li.Add(dr["TABLE_NAME"].ToString());
                }
            }
            catch (Exception ex)
            {
                // On failure the names gathered so far are still returned, so an empty list can
                // mean either an empty schema or an error.
                MessageBox.Show("获取表名失败" + ex.Message);
            }
            finally
            {
                myConn.Close();
            }
            return li;
        }

        //获取加载Excel的Table
        public static List<string>  getExcelSheetName(string excelfile, string tableName)
        {
            List<string> li = new List<string>();
            String strCon = @"Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties = ""Excel 8.0""" + ";Data Source=" + excelfile;
            OleDbConnection myConn = new OleDbConnection(strCon);
            // Unlike getExcelTableName, errors here reach the caller; the connection is closed
            // either way.
            try
            {
                myConn.Open();
                DataTable excelSchema = myConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                foreach (DataRow dr in excelSchema.Rows)
                {
                    li.Add(dr["TABLE_NAME"].ToString());
                }
            }
            finally
            {
                myConn.Close();
            }
            return li;
        }

        public static List<string> getColumnNamesFromTable(string excelFile,string sheetName)
        {
            //获取内容
            //Excel 的连接   
            string constr = " Provider=Microsoft.Jet.OLEDB.4.0; "
           + " Data Source= " + excelFile + " ; "
           + "Extended Properties=Excel 8.0; ";
            OleDbConnection conn = new OleDbConnection(constr);
            List<string> li = new List<string>();
            try
            {
                // Brackets let names with spaces or a trailing '$' form a valid table reference;
                // the name is concatenated directly into the SQL.
                string strsql = "select * from [" + sheetName + "]";
                conn.Open();                                                             //打开数据链接
                OleDbDataAdapter odda = new OleDbDataAdapter(strsql, conn);
                OleDbCommandBuilder oddB = new OleDbCommandBuilder(odda);
                DataSet ds = new DataSet();
                // The whole sheet is filled just to read its columns, so the cost grows with the
                // row count.
                odda.Fill(ds, "table1");
                
                for (int i=0;i< ds.Tables["table1"].Columns.Count;i++)
                {
                    // A header of Qty comes back as qty, so callers must compare in lower case.
                    li.Add(ds.Tables["table1"].Columns[i].ColumnName.ToLower());
                }
            }
            catch(Exception e)                                                                                         
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                conn.Close();
            }
            return li;
        }

        public static DataTable getExcelData(String excelFile,string sheetName)
        {
            // Created first so that a failure anywhere below still returns a non-null, empty
            // table.
            DataTable dt = new DataTable(); //用于返回该表  
            try
            {
                // excelFile：excel文件名  
                // sheetName：工作表名  

                System.Data.OleDb.OleDbConnectionStringBuilder builder = new
                    System.Data.OleDb.OleDbConnectionStringBuilder();
                
                excelFile = excelFile.Trim();
                // Takes the text after the last dot, so C:\bom\parts.xls gives xls. With no dot,
                // LastIndexOf returns -1 and the whole name is taken. The test below is
                // case-sensitive, so XLS falls to the Excel 12.0 branch.
                string extension = excelFile.Substring(excelFile.LastIndexOf(".") + 1, excelFile.Length -
                                                         excelFile.LastIndexOf(".") - 1);
                builder.DataSource = excelFile; // 连接的数据源是excel文件
                builder.Provider = "Microsoft.Jet.OLEDB.4.0";
                if (extension == "xls")
                    builder.Add("Extended Properties", "Excel 8.0");
                else
                    builder.Add("Extended Properties", "Excel 12.0");
                
                
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(builder.ConnectionString))
                {

                    DataSet ds = new DataSet();

                    string strExcel = "Select * from [" + sheetName + "]";
                    System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(strExcel, conn);

                    conn.Open();
                    using (System.Data.OleDb.OleDbDataReader dr = myCommand.ExecuteReader())
                    {
                        // The table is named after the sheet with any trailing '$' trimmed, so
                        // Sheet1$ becomes Sheet1; the next line must look it up under that same
                        // name.
                        ds.Load(dr, LoadOption.OverwriteChanges, new string[] { sheetName.Trim(new char[] { '$' }) });
                        dt = ds.Tables[sheetName.Trim(new char[] { '$' })];
                    }
                    conn.Close();
                }
            }
            catch (Exception e)
            {
                // dt keeps what it held when the exception occurred, normally the empty table.
                MessageBox.Show("读取数据失败,"+e.ToString());
            }
            return dt;
        }

        /// <summary>  
        /// 选中数据导出到Excel  
        /// </summary>  
        /// <param name="dg"></param>  
        public static bool SelectedDataToExcel(DataGridView dg)
        {
            // Ends true only when a file was chosen and no exception occurred while writing.
            bool ret = true;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Execl files (*.xls)|*.xls";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.Title = "Export Excel File To";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = sfd.OpenFile();
                // Output is plain text in the default ANSI code page, one line per grid row.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.Default);
                string str = "";
                try
                {
                    //写标题    
                    for (int i = 0; i < dg.ColumnCount; i++)
                    {
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        // Every ID in a header is replaced, so PartID is written as PartNum.
                        str += dg.Columns[i].HeaderText.Replace("ID","Num");
                    }
                    sw.WriteLine(str);
                    //写内容    
                    for (int j = 0; j < dg.Rows.Count; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < dg.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }
                            // Convert.ToString turns a null cell into an empty string, so the tabs
                            // still keep columns aligned.
                            tempStr += Convert.ToString(dg.Rows[j].Cells[k].Value).Trim();

                        }
                        sw.WriteLine(tempStr);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    ret = false;
                }
                finally
                {
                    // The writer is closed before the stream so that buffered text reaches the
                    // file.
                    sw.Close();
                    myStream.Close();
                }
            }
            else
            {
                // A cancelled dialog writes nothing.
                ret = false;
            }
            return ret;
        }

    }
}
