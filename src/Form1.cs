/*
 * A Windows Forms front end for a parts table named EBOM, stored in an SQLite file in the working
 * directory. It lets the user search the table, collect picked records, enter or edit single
 * records, bulk-load rows from an Excel sheet, and match an Excel BOM against the table.
 * Form1_Load creates the table and records each control's layout so the form can resize
 * proportionally. Search results bind straight to grids, and the cell handlers find columns by
 * position, so the column order declared in Load is relied on throughout. Picked IDs build up in
 * list_check_ID across searches, and the ID of the record being edited waits in the modify
 * button's Name until that button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace E_BOM
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// IDs picked by double-clicking rows in gSearch. They stay across searches,
        /// button_save_Click reads them to build its query, and only button_clear_Click empties the
        /// list. The double-click handler keeps an ID from being added twice.
        /// </summary>
        List<int> list_check_ID; // 记录当前选中了哪些型号

        /// <summary>
        /// X and Y hold the form size taken in Form1_Load, the fixed base that every resize ratio
        /// is computed against.
        /// </summary>
        private float X; //当前窗体的宽度
        private float Y; //当前窗体的高度

        /// <summary>
        /// Set in Form1_Load to E-BOM.sqlite in the current working directory, so starting from
        /// another directory opens or creates a different file; every query in this form passes it.
        /// </summary>
        private string sqlPath; // sqlite 存放路径
        /// <summary>
        /// The button column added to gCheck after each search, kept so the next search can remove
        /// it. Because it is inserted at index 0, every data column moves one place right, and the
        /// index reads in gCheck_CellMouseClick depend on that shift.
        /// </summary>
        private DataGridViewActionButtonColumn DGBC;

        public Form1()
        {
            InitializeComponent();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Export writes whatever gSearch holds, so it stays off until button_save_Click has
            // put the picked records in the grid.
            button_export.Enabled = false;  // 禁用导出按钮
            list_check_ID = new List<int>();
            // The edit panel stays hidden until a modify button in gCheck fills it with a record.
            gbCheck.Visible = false;// 信息不显示

            X = this.Width;//获取窗体的宽度
            Y = this.Height;//获取窗体的高度
            // Tags are recorded once, at the load size; every later resize scales from these
            // values, not from the current layout.
            setTag(this);//调用方法
                         // 创建表格
            sqlPath = System.IO.Directory.GetCurrentDirectory() + "\\" + "E-BOM.sqlite";
            // The order of these columns is depended on elsewhere. ID comes first, and 链接, 图片 and
            // 附件 are the last three. The click handlers find those three by counting back from the
            // end, and the edit form reads cells 1 to 12 by index, so a column added after 附件
            // would shift all of those positions.
            string mColums = @"`ID` INTEGER PRIMARY KEY,
                                `品名` VARCHAR(45) NULL,
                                `comment` VARCHAR(45) NULL,
                                `footprint` VARCHAR(45) NULL,
                                `parameter` VARCHAR(45) NULL,
                                `description_Bom` VARCHAR(45) NULL,
                                `priority` VARCHAR(45) NULL,
                                `品牌` VARCHAR(45) NULL,
                                `型号` VARCHAR(45) NULL,
                                `类型` VARCHAR(45) NULL,
                                `价格` VARCHAR(45) NULL,
                                `链接` VARCHAR(45) NULL,
                                `图片` VARCHAR(45) NULL,
                                `附件` VARCHAR(45) NULL";
            // Creates the table under the name EBOM, the name every statement in this form uses.
            Sqlite.createTable(mColums, sqlPath, "EBOM");
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // A ratio of the load-time size, not of the previous size, so repeated resizes do not
            // compound; for example a width of 900 at load and 1350 now gives 1.5, and a control
            // 100 wide at load becomes 150. Before Load has taken the size (X is 0) no Tag is set.
            if (X == 0) return;
            float newx = this.Width / X;//窗体变化后的宽度除以原来的宽度，得到水平方向绽放的比例
            float newy = this.Height / Y;//窗体变化后的高度除以原来的高度，得到垂直方向绽放的比例
            setControls(newx, newy, this);//调用方法

        }
        //递归设置窗体控件的宽度高度和坐标
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)//遍历
            {
                // For example, a button 173×23 at (239, 463) with a 9pt font gets
                // "173:23:239:463:9"; setControls splits this on ':' and reads the first four
                // fields.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;//储存控件Tag值（宽：高：左：顶：字体大小）
                // The only recursion is into the tab pages of tabControl and into group boxes
                // placed directly on them. setControls walks exactly the same set and fails on any
                // control whose Tag was not set here, so the two traversals must be changed
                // together.
                if (con.Equals(tabControl))
                {
                    foreach (Control tabPageP in tabControl.TabPages)
                    {
                        if (tabPageP is TabPage)
                        {
                            setTag(tabPageP); // 递归调用
                            foreach (Control con1 in tabPageP.Controls)
                            {
                                if (con1 is GroupBox)
                                {
                                    setTag(con1);
                                }
                            }
                        }
                    }
                }
            }
        }
        //对窗体控件的宽度，高度，左边距，上边距进行放大
        private void setControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的值
            foreach (Control con in cons.Controls)
            {
                //获取控件的Tag属性值，并分割后存储字符串数组
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                //根据窗体缩放比例确定控件的值，宽度，高度，左边距，顶边距
                float a = Convert.ToSingle(mytag[0]) * newx;//宽度
                // Worked example: with the Tag "173:23:239:463:9", newx 1.5 and newy 1.2 give
                // width 259 (from 259.5), height 27 (from 27.6), left 358 and top 555. The cast to
                // int drops the fraction rather than rounding it.
                con.Width = (int)a;//宽度
                a = Convert.ToSingle(mytag[1]) * newy;//高度
                con.Height = (int)a;
                a = Convert.ToSingle(mytag[2]) * newx;//左边距离
                con.Left = (int)a;
                a = Convert.ToSingle(mytag[3]) * newy;//上边缘距离
                con.Top = (int)a;
                if (con.Equals(tabControl))
                {
                    foreach (Control tabPageP in tabControl.TabPages)
                    {
                        if (tabPageP is TabPage)
                        {
                            setControls(newx, newy, tabPageP); // 递归调用
                            foreach (Control con1 in tabPageP.Controls)
                            {
                                if (con1 is GroupBox)
                                {
                                    setControls(newx, newy, con1);
                                }
                            }
                        }
                    }
                }

            }
        }

        private void bCommitSearch_Click(object sender, EventArgs e)
        {
            // 清空表格数据
            DataTable dt = (DataTable)gSearch.DataSource;
            // Empties the old bound table before the new result is bound in its place.
            if (dt != null)
            {
                dt.Rows.Clear();
                gSearch.DataSource = dt;
            }
            // 
            string sql = getSqlStringWithTextBox(cNameSearch, cTypeSearch, tControlSearch);
            DataSet ds = Sqlite.ExcuteSQLCommandGetDS(sqlPath, sql);
            gSearch.DataSource = ds.Tables[0];
            // The grid now shows search results rather than the picked list, so export is turned
            // off and a double-click can only add IDs. Removing an ID needs export to be enabled.
            this.button_export.Enabled = false;
        }

        private void button_check_Click(object sender, EventArgs e)
        {
            string sql = getSqlStringWithTextBox(cNameCheck, cTypeCheck, tControlCheck);
            DataSet ds = Sqlite.ExcuteSQLCommandGetDS(sqlPath, sql);
            gCheck.DataSource = ds.Tables[0];
            // 自定义按钮
            // Rebinding keeps the button column of the last search, so it is replaced, not doubled.
            if (DGBC != null)
                gCheck.Columns.Remove(DGBC);
            DGBC = new DataGridViewActionButtonColumn();
            // Puts the buttons at column 0 and moves ID to column 1.
            gCheck.Columns.Insert(0, DGBC);
        }
        /// <summary>
        /// 转义 sql 字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return "";
            // Doubling the quote turns "O'Neil" into "O''Neil". SQLite reads a doubled quote
            // inside a literal as one character, so the quote stays part of the value instead of
            // ending the string.
            return value.Replace("'", "''");
        }
        /// <summary>
        /// 根据条件获取相应 sql 语句
        /// </summary>
        /// <param name="cFieldName">查询字段域名</param>
        /// <param name="cType">查询种类ComboBox </param>
        /// <param name="tContent">内容TextBox</param>
        /// <returns>sql语句</returns>
        private string getSqlStringWithTextBox(ComboBox cFieldName, ComboBox cType, TextBox tContent)
        {
            string sql;
            string equalOper = "";
            string endsPart = "";
            // The match type decides how the literal opens and closes. For 包含, field 品名 and the
            // text 10k, the result is "select * from EBOM where 品名 LIKE '%10k%'". 以...结尾 gives
            // LIKE '%10k', and 以...开头 gives LIKE '10k%'. Any other text, including something typed
            // that is not in the list, falls through to equality.
            if (cType.Text == "包含")
            {
                equalOper = "LIKE '%";
                endsPart = "%";
            }
            else if (cType.Text == "以...结尾")
            {
                equalOper = "LIKE '%";
            }
            else if (cType.Text == "以...开头")
            {
                equalOper = "LIKE '";
                endsPart = "%";
            }
            else // 等于
            {
                equalOper = "= '";
            }
            // With 所有, one term is built for each listed field, and the terms are joined with OR.
            if (cFieldName.Text == "所有")
            {
                //单个字段查询所有字段
                sql = "select * from EBOM where ";
                int i = 0;
                foreach (string item in cFieldName.Items)
                {
                    // ID never appears in the field list, so only three entries are skipped. " OR
                    // " is written while i < Items.Count - 3: 14 items minus 3 leaves 11 terms, so
                    // the joiner follows terms 1 to 10 and not the last one. Adding or removing a
                    // skipped entry in the combo box would break that count.
                    if (item == "所有" || item == "ID" || item == "图片" || item == "附件")
                        continue;
                    i++;
                    sql += item + " " + equalOper + EscapeSql(tContent.Text) + endsPart + "'";
                    if (i < cFieldName.Items.Count - 3)
                    {
                        sql += " OR ";
                    }
                }
            }
            else
            {//单个字段查询
                // The field name goes into the statement as a bare identifier, without escaping,
                // so it has to match an EBOM column. The list entries match the columns created in
                // Form1_Load.
                sql = "select * from EBOM where " + cFieldName.Text + " " + equalOper + EscapeSql(tContent.Text) + endsPart + "'";
            }
            // An empty search text replaces whatever was built and returns every row.
            if (tContent.Text == "")
            {//查询所有
                sql = "select * from EBOM";
            }
            return sql;
        }
        /// <summary>
        ///  更新上传页面的地址目录
        /// </summary>
        private void tFilePathImport_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the path text, including the change made by the file dialog,
            // and rebuilds the sheet list from scratch.
            List<string> sheetNames = MyExcel.getExcelTableName(tFilePathImport.Text);
            cTableNameImport.Items.Clear(); // 清空初始化
            foreach (var item in sheetNames)
            {
                if (!cTableNameImport.Items.Contains(item)) // 有可能存在常用的EBOM表和其他表，这样会出现重复数据。
                    cTableNameImport.Items.Add(item);
            }
            // Selecting the first sheet gives the combo box a Text that the upload can use. If no
            // sheets are found, the combo box stays empty.
            if (cTableNameImport.Items.Count > 0)
            {
                // 设置初始值为第一个元素
                cTableNameImport.SelectedItem = cTableNameImport.Items[0];
            }
        }

        private void bDiagImport_Click(object sender, EventArgs e)
        {
            //调用的函数
            chooseFileAndFillText("Excel 文件(*.xls)|*.xls", tFilePathImport);
        }
        /// <summary>
        /// 单个录入时浏览图片
        /// </summary>
        private void bCatchSnapshotImport_Click(object sender, EventArgs e)
        {
            //调用的函数
            chooseFileAndFillText("(*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif)|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif" +
                   "|Bitmaps (*.bmp)|*.bmp|GIFs (*.gif)|*.gif|JPEGs (*.jpg)|*.jpg;*.jpeg|PNGs (*.png)|*.png|" +
                   "TIFs (*.tif)|*.tif|All Files (*.*)|*.*", tSnapshot);
        }
        /// <summary>
        /// 单个录入时选择附件
        /// </summary>
        private void bCatchFileImport_Click(object sender, EventArgs e)
        {
            //调用的函数
            chooseFileAndFillText("选择附件*.*|*.*", tAttachment);
        }
        /// <summary>
        /// 修改浏览图片
        /// </summary>
        private void bCatchSnapshotCheck_Click(object sender, EventArgs e)
        {
            //调用的函数
            chooseFileAndFillText("(*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif)|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif" +
                   "|Bitmaps (*.bmp)|*.bmp|GIFs (*.gif)|*.gif|JPEGs (*.jpg)|*.jpg;*.jpeg|PNGs (*.png)|*.png|" +
                   "TIFs (*.tif)|*.tif|All Files (*.*)|*.*", tSnapshotCheck);

        }
        /// <summary>
        /// 添加一个元素到数据库
        /// </summary>
        private void bCommitImport_Click(object sender, EventArgs e)
        {
            // A single connection serves the duplicate check, the ID lookup and the insert; it is
            // closed on both exit paths.
            System.Data.SQLite.SQLiteConnection con = Sqlite.getOpenConnection(sqlPath); // 方便后面使用
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand();
            command.Connection = con;
            //防止 描述重复
            command.CommandText = "select count(description_Bom) FROM EBOM where description_Bom = '" 
                + EscapeSql(tDescription_Bom.Text) + "'";
            // The count is compared as text, and anything other than "0" rejects the entry, so in
            // single entry description_Bom acts as a unique key.
            String count = Sqlite.ExecuteGetID(con, command);
            if (!(count == "0"))
            {
                MessageBox.Show("描述重复，不能插入");
                con.Close();
                return;
            }
            //——————————————————————————————————————
            // 获取 max(id)+1
            command.CommandText = "select max(ID)+1 from EBOM";
            // On an empty table, max(ID)+1 is NULL, and an empty result is taken as that case,
            // giving 1. The insert leaves ID for SQLite to assign, and without AUTOINCREMENT a new
            // row gets one more than the largest rowid. The id used to name the files therefore
            // matches the new row: with IDs up to 41, both are 42.
            string id = Sqlite.ExecuteGetID(con, command);
            if(id =="")
                id = "1";
            //——————————————————————————————————————

            //创建新文件
            string img = Sqlite.creatNewFile(tSnapshot.Text, "图片", id);
            // The names returned here, not the chosen paths, are stored in 图片 and 附件. The click
            // handlers later look them up under 图片\ and 附件\ in the working directory.
            string attachment = Sqlite.creatNewFile(tAttachment.Text, "附件", id);

            // 添加一行数据
            string sql = @"Insert Into EBOM (品名,comment,footprint,parameter,description_Bom,priority,品牌,型号,类型,价格,链接,图片,附件)" +
                      " Values('" + EscapeSql(tCommentName.Text) + "','" + EscapeSql(tComment.Text) + "','" + EscapeSql(tfootprint.Text) + "','" + EscapeSql(tParameter.Text) +
                          "','" + EscapeSql(tDescription_Bom.Text) + "','" + EscapeSql(tPriority.Text) + "','" + EscapeSql(tBrand.Text) + "','" +
                          EscapeSql(tModel.Text) + "','" + EscapeSql(tType.Text) + "','" + EscapeSql(tPrice.Text) + "','" + EscapeSql(tLink.Text) + "','" + EscapeSql(img) + "','"
                       + EscapeSql(attachment) + "')";
            String message = "插入失败。";
            if (Sqlite.ExcuteSQLCommandWithConnection(con, sql))
            {
                message = "插入成功。";
            }
            con.Close();
            MessageBox.Show(message);
        }
        /// <summary>
        /// 修改功能
        /// </summary>
        private void bCommitModify_Click(object sender, EventArgs e)
        {
            // Each value's closing quote is left off. Every part added later starts with "'," to
            // close the value before it, and the final "' WHERE" closes the last one. With no new
            // picture or attachment, the statement ends "链接='…' WHERE ID = 5".
            string sql = @"update EBOM set 品名 = '" + EscapeSql(tCommentNameCheck.Text) + "',"
               + "comment='" + EscapeSql(tCommentCheck.Text) + "',footprint = '" + EscapeSql(tFootprintCheck.Text) + "',parameter='" + EscapeSql(tParameterCheck.Text)
                + "',description_Bom='" + EscapeSql(tDescription_BomCheck.Text) + "',priority = '" + EscapeSql(tPriorityCheck.Text)
                + "',品牌='" + EscapeSql(tBrandCheck.Text) + "',型号='" + EscapeSql(tModelCheck.Text) + "',类型='" + EscapeSql(tTypeCheck.Text)
                + "',价格='" + EscapeSql(tPriceCheck.Text) + "',链接='" + EscapeSql(tLinkCheck.Text);
            //修改图片
            if (tSnapshotCheck.Text != "" && File.Exists(tSnapshotCheck.Text))
            {
                // bCommitModify.Name holds the ID set in gCheck_CellMouseClick, so new files are
                // named after the record being edited. If the path is empty or the file does not
                // exist, the stored 图片 value is left as it was.
                string img = Sqlite.creatNewFile(tSnapshotCheck.Text, "图片", bCommitModify.Name);
                sql += "',图片='" + EscapeSql(img);
            }
            //修改附件
            if (tAttachmentCheck.Text != "" && File.Exists(tAttachmentCheck.Text))
            {
                string attachment = Sqlite.creatNewFile(tAttachmentCheck.Text, "附件", bCommitModify.Name);
                sql += "',附件='" + EscapeSql(attachment);
            }

            // Convert.ToInt32 throws for a Name that is not numeric, such
            // as before any row was picked.
            sql += "' WHERE ID = " + Convert.ToInt32(bCommitModify.Name);
            // The result only chooses the message. gCheck still shows the old values until the
            // next search.
            bool f = Sqlite.ExcuteSQLCommand(sqlPath, sql);

            string message = "修改失败";
            if (f)
            {
                message = "修改成功";
            }
            MessageBox.Show(message);
        }
        /// <summary>
        /// 模版导入 上传到数据库
        /// </summary>
        private void bUploadImport_Click(object sender, EventArgs e)
        {
            // 判定表格格式是否是对的，及是否缺少数据库所需的表头字段
            List<string> colNames = MyExcel.getColumnNamesFromTable(this.tFilePathImport.Text, this.cTableNameImport.Text);
            // Every database column except ID must appear as a header in the sheet, and the first
            // one missing stops the upload with a message. Names are looked up in lower case, so
            // "description_Bom" is matched as "description_bom"; ToLower leaves the Chinese names
            // unchanged.
            string[] checkHeaderNames = { "品名", "comment", "footprint", "parameter", "description_Bom",
                                "priority", "品牌", "型号", "类型", "价格", "链接","图片","附件"};
            foreach (var item in checkHeaderNames)
            {
                if (!colNames.Contains(item.ToLower())) // 这里小写， Excel转换时小写
                {
                    MessageBox.Show("数据格式不正确，缺少" + item + "值。");
                    return;
                }
            }
            // The button text marks the import only for as long as the calls below run on the UI
            // thread.
            bUploadImport.Text = "上传中...";
            DataTable dt = MyExcel.getExcelData(tFilePathImport.Text, cTableNameImport.Text);
            Sqlite.ImportDataToSql(sqlPath, dt);
            bUploadImport.Text = "上传";

        }
        /// <summary>
        /// 双击查询的空白处加入型号
        /// </summary>
        private void gSearch_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowIndex = e.RowIndex; // 获取行索引
            if (rowIndex < 0)
                return;
            if(e.ColumnIndex<0)
                return;
            // 加入已选型号
            if (!list_check_ID.Contains(Convert.ToInt32(gSearch.Rows[rowIndex].Cells[0].Value.ToString())))
            {
                list_check_ID.Add(Convert.ToInt32(gSearch.Rows[rowIndex].Cells[0].Value.ToString()));
            }
            else
            {
                // An ID is removed only while export is enabled, which is while the grid shows the
                // picked list. In ordinary search results, a second double-click leaves the list
                // unchanged.
                if (button_export.Enabled)
                {
                    // 移除该项目
                    list_check_ID.Remove(Convert.ToInt32(gSearch.Rows[rowIndex].Cells[0].Value.ToString()));
                    // 清空选择
                    button_save.PerformClick();
                    if (list_check_ID.Count <= 0)
                    {
                        button_export.Enabled = false;
                    }
                }
            }
            button_save.Text = "查看已选型号*" + list_check_ID.Count;
        }
        /// <summary>
        /// 单击查询的空白处
        /// </summary>
        private void gSearch_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowIndex = e.RowIndex; // 获取行索引
            if (rowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            DataGridViewRow row = gSearch.Rows[rowIndex];
            // By the table order, the last two columns are 图片 and 附件, and the third from the end
            // is 链接.
            if (e.ColumnIndex == gSearch.Columns.Count - 1|| e.ColumnIndex == gSearch.Columns.Count-2)
            {
                string currentDir = Directory.GetCurrentDirectory();
                string destPath = currentDir+"\\";
                if(e.ColumnIndex == gSearch.Columns.Count - 2)
                {
                    destPath += @"图片\";
                }
                else
                {
                    destPath += @"附件\";
                }
                // The path is the working directory, then the folder for the column, then the
                // stored name with spaces trimmed. Process.Start opens the file with its
                // associated program.
                destPath += gSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                if (File.Exists(destPath))
                {
                    // 打开文件
                    Process.Start(destPath);
                }
                else
                {
                    MessageBox.Show(destPath + " 文件丢失");
                }

            }
            else if(e.ColumnIndex == gSearch.Columns.Count - 3)
            {
                string linkPath = gSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                if (linkPath.ToLower().StartsWith("https://")
                    || linkPath.ToLower().StartsWith("www."))
                {
                    // 打开链接
                    Process.Start(linkPath);
                }
                else
                {
                    MessageBox.Show(@"""" + linkPath + @"""" + "  链接格式错误");
                }
            }
        }

        /// <summary>
        /// 允许指定记录保存
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            //  清空表格数据
            DataTable dt = (DataTable)gSearch.DataSource;
            if (dt != null)
            {
                dt.Rows.Clear();
                gSearch.DataSource = dt;
            }
            // With an empty list, the grid is left empty and export is not touched;
            // button_clear_Click turns export off itself.
            if (list_check_ID.Count > 0)
            {
                // 拼接 sql 语句
                string sql = @"select * from EBOM where ID = ";
                // For the list {3, 7, 12}, this builds "select * from EBOM where ID = 3 OR ID =7
                // OR ID =12". The IDs are ints, so they need no quotes.
                for (int i = 0; i < list_check_ID.Count(); i++)
                {
                    sql += list_check_ID[i].ToString();

                    if (i + 1 < list_check_ID.Count())
                    {
                        sql += @" OR ID =";
                    }
                }
                DataSet ds = Sqlite.ExcuteSQLCommandGetDS(sqlPath, sql);
                gSearch.DataSource = ds.Tables[0];
                // 启用 导出按钮
                this.button_export.Enabled = true;
            }
        }
        /// <summary>
        ///  将保存的勾选内容，导出到 Excel
        /// </summary>
        private void button_export_Click(object sender, EventArgs e)
        {
            // Exports whatever gSearch holds, which is the picked list, because this button is
            // only enabled after button_save_Click.
            MyExcel.SelectedDataToExcel(gSearch);
        }
        /// <summary>
        /// 修改模块 
        /// </summary>
        private void gCheck_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            int rowIndex = e.RowIndex; // 获取行索引
            if (rowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            // 读取当前行数据
            DataGridViewRow row = gCheck.Rows[rowIndex];

            // The button column's cell type decides whether the modify button, the delete button,
            // or neither was clicked. Any other click falls through to the file and link columns.
            if (DataGridViewActionButtonCell.IsModifyButtonClick(sender, e))
            {
                // Column 0 holds the buttons, column 1 the ID, and columns 2 to 12 hold 品名 through
                // 链接 in table order.
                if (row.Cells[1].Value != null)
                {
                    // The button's Name stores the ID until bCommitModify_Click reads it back as
                    // the WHERE value.
                    bCommitModify.Name = row.Cells[1].Value.ToString();// 记录当前修改的 ID
                    bCommitModify.Enabled = true;
                    gbCheck.Visible = true;
                    tCommentNameCheck.Text = row.Cells[2].Value.ToString();
                    tCommentCheck.Text = row.Cells[3].Value.ToString();
                    tFootprintCheck.Text = row.Cells[4].Value.ToString();
                    tParameterCheck.Text = row.Cells[5].Value.ToString();
                    tDescription_BomCheck.Text = row.Cells[6].Value.ToString();
                    tPriorityCheck.Text = row.Cells[7].Value.ToString();
                    tBrandCheck.Text = row.Cells[8].Value.ToString();
                    tModelCheck.Text = row.Cells[9].Value.ToString();
                    tTypeCheck.Text = row.Cells[10].Value.ToString();
                    tPriceCheck.Text = row.Cells[11].Value.ToString();
                    tLinkCheck.Text = row.Cells[12].Value.ToString();
                    // A picture or attachment chosen for the row edited before is not carried over.
                    tSnapshotCheck.Text = "";
                    tAttachmentCheck.Text = "";
                } 
            }
            else if (DataGridViewActionButtonCell.IsDeleteButtonClick(sender, e))
            {

                DialogResult dlg = MessageBox.Show("确认删除吗？", "提示", MessageBoxButtons.OKCancel);
                if (dlg == DialogResult.OK)
                {
                    // 处理删除指令
                    if (Sqlite.ExcuteSQLCommand(sqlPath, "delete from EBOM where id = " + row.Cells[1].Value.ToString()))
                    {
                        Console.WriteLine("delete");
                        // The row leaves the grid only once the database has deleted it. The bound
                        // row is deleted, which takes its grid row with it; removing only the grid
                        // row leaves the table behind it out of step (Mono then shows the wrong
                        // row). It is posted, as the grid still reads the clicked cell after this
                        // handler (under Mono a removed last row throws there).
                        gCheck.BeginInvoke((Action)(() => ((DataRowView)row.DataBoundItem).Delete()));
                    }
                }

            }
            else if (e.ColumnIndex == gCheck.Columns.Count - 1 || e.ColumnIndex == gCheck.Columns.Count - 2)
            {
                string currentDir = Directory.GetCurrentDirectory();
                string destPath = currentDir+"\\";
                if(e.ColumnIndex == gCheck.Columns.Count - 2)
                {
                    destPath += @"图片\";
                }
                else
                {
                    destPath += @"附件\";
                }
                destPath += gCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                if (File.Exists(destPath))
                {
                    // 打开文件
                    Process.Start(destPath);
                }
                else
                {
                    MessageBox.Show(destPath + " 文件丢失");
                }
            }
            else if (e.ColumnIndex == gCheck.Columns.Count - 3)
            {
                string linkPath = gCheck.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                if (linkPath.ToLower().StartsWith("https://")
                    || linkPath.ToLower().StartsWith("www."))
                {
                    // 打开链接
                    Process.Start(linkPath);
                }
                else
                {
                    MessageBox.Show(@"""" + linkPath + @"""" + "  链接格式错误");
                }
            }
        }
        /// <summary>
        /// 修改模块 —— 附件上传
        /// </summary>
        private void bCatchFileCheck_Click(object sender, EventArgs e)
        {
            chooseFileAndFillText("选择附件*.*|*.*", tAttachmentCheck);
        }

        /// <summary>
        /// 浏览导出excel 文件
        /// </summary>
        private void bDiagExport_Click(object sender, EventArgs e)
        {
            //调用的函数
            chooseFileAndFillText("Excel 文件(*.xls)|*.xls", tFilePathExport);
        }

        private void tFilePathExport_TextChanged(object sender, EventArgs e)
        {
            // Does the same job as the import path box, for the export tab.
            List<string> sheetNames = MyExcel.getExcelTableName(tFilePathExport.Text);
            cTableNameExport.Items.Clear(); // 清空初始化
            foreach (var item in sheetNames)
            {
                if (!cTableNameExport.Items.Contains(item)) // 有可能存在常用的EBOM表和其他表，这样会出现重复数据。
                    cTableNameExport.Items.Add(item);
            }
            if (cTableNameExport.Items.Count > 0)
            {
                // 设置初始值为第一个元素
                cTableNameExport.SelectedItem = cTableNameExport.Items[0];
            }
        }
        /// <summary>
        /// 导出模版 uploadbutton
        /// </summary>
        private void bUploadExport_Click(object sender, EventArgs e)
        {
            /*
             * 从 Excel 中得到 description_Bom 值
             * 在数据库查看对应行数据
             * 数据库对应读出，然后加入到列表上
             * 可数据查看，可导出
             */
            //  清空表格数据
            DataTable dt = (DataTable)gExport.DataSource;
            if (dt != null)
            {
                dt.Rows.Clear();
                gExport.DataSource = dt;
            }
            // The sheet's rows and the database path go to GetDescriptionWithExcel, and the table
            // it returns replaces the grid source.
            DataTable dt1 = MyExcel.getExcelData(tFilePathExport.Text, cTableNameExport.Text);
            DataTable dt2 = Sqlite.GetDescriptionWithExcel(sqlPath, dt1);
            this.gExport.DataSource = dt2;
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string message = "导出失败。";
            // The returned flag chooses the message shown.
            if (MyExcel.SelectedDataToExcel(gExport))
            {
                message = "导出成功。";
            }
            MessageBox.Show(message);
        }
        /// <summary>
        /// 清空已选型号
        /// </summary>
        private void button_clear_Click(object sender, EventArgs e)
        {
            // The list is emptied first, so the save click only clears the grid rows and runs no
            // query. The label and the export button are then reset here, since button_save_Click
            // leaves them alone when the list is empty.
            list_check_ID.Clear();
            this.button_save.PerformClick();
            button_save.Text = "查看已选型号";
            this.button_export.Enabled = false;
        }
        /// <summary>
        /// The text box changes only on OK, and Cancel keeps the previous path. Filling a path box
        /// raises its TextChanged, which reloads the sheet names.
        /// </summary>
        private void chooseFileAndFillText(string filter, TextBox tFile)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = filter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tFile.Text = dialog.FileName;
            }
        }
    }
}
