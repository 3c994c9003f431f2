/*
 * Manages a SQLite database file for the parts catalogue: it creates the file and its tables, runs
 * SQL, imports rows into the EBOM table and looks up description_Bom values for a parts list. Most
 * methods take the database path, open their own connection and close it in finally.
 * ExcuteSQLCommandWithConnection, getlistFootprint and ExecuteGetID work on a connection the
 * caller has already opened, such as one from getOpenConnection. Most failures are shown in a
 * message box and turned into false, an empty string or a DataSet without tables instead of being
 * thrown. ImportDataToSql and GetDescriptionWithExcel run many commands over one open connection
 * and use ExecuteGetID to read single values.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections.Generic;

namespace E_BOM
{
    static class Sqlite
    {
        #region 数据库基本操作命令

        /// <summary>
        /// 创建数据库
        /// </summary>
        /// <param name="path">地址+名称.db3</param>
        /// <returns>是否创建成功</returns>
        public static bool createSqlite(string path)
        {
            try
            {
                // Opening a connection to a path with no file makes SQLite create an empty
                // database there, which is all this method needs.
                SQLiteConnection m_dbConnection = new SQLiteConnection("data source = " + path);
                m_dbConnection.Open();
                m_dbConnection.Close();
                return true;
            }
            catch (Exception ee)
            {
                MessageBox.Show("创建数据库失败" + ee.ToString().Substring(1, 60));
                return false;
            }
        }

        /// <summary>
        /// 删除数据库
        /// </summary>
        /// <param name="path">数据库路径</param>
        private static void DeleteDB(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 创建数据表
        /// </summary>
        /// <param name="TableKeys">字段定义</param>
        /// <param name="path">数据库路径</param>
        /// <param name="tableName">表名</param>
        /// <returns>是否创建成功</returns>
        public static bool createTable(String TableKeys, string path, string tableName)
        {
            bool bol = false;
            SQLiteConnection m_dbConnection = new SQLiteConnection("data source=" + path);
            try
            {
                if (m_dbConnection.State != System.Data.ConnectionState.Open)
                {
                    m_dbConnection.Open();
                    SQLiteCommand command = new SQLiteCommand();
                    command.Connection = m_dbConnection;
                    // The table name and column definitions are pasted into the SQL as they are,
                    // so TableKeys must be a full column list such as "ID INTEGER, name TEXT"; if
                    // the table already exists it is left untouched and the call still returns
                    // true.
                    command.CommandText = "CREATE TABLE IF NOT EXISTS " + tableName + "(" + TableKeys + ")";
                    command.ExecuteNonQuery();
                }
                bol = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show("建表失败" + ee.ToString().Substring(1, 60));
                bol = false;
            }
            finally
            {
                m_dbConnection.Close();
            }
            return bol;
        }

        /// <summary>
        /// 删除数据表
        /// </summary>
        /// <param name="path">数据库路径</param>
        /// <param name="tableName">表名</param>
        private static void DeleteTable(string path, string tableName)
        {
            SQLiteConnection m_dbConnection = new SQLiteConnection("data source=" + path);
            if (m_dbConnection.State != System.Data.ConnectionState.Open)
            {
                m_dbConnection.Open();
                SQLiteCommand command = new SQLiteCommand();
                command.Connection = m_dbConnection;
                // Unlike the other methods, a failure here is not caught and reaches the caller.
                command.CommandText = "DROP TABLE IF EXISTS " + tableName;
                command.ExecuteNonQuery();
            }
            m_dbConnection.Close();
        }

        /// <summary>
        /// 查询语句
        /// </summary>
        /// <param name="path">数据库路径</param>
        /// <param name="sql">查询语句</param>
        /// <returns>查询结果</returns>
        public static DataSet ExcuteSQLCommandGetDS(string path, string sql)
        {
            DataSet ds = new DataSet();
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            try
            {
                conn.Open();
                SQLiteCommand mycommand = new SQLiteCommand(sql, conn);
                SQLiteDataAdapter msda = new SQLiteDataAdapter(mycommand);
                // Results go into a table named "poc"; the DataSet is returned even when opening
                // or querying failed, so callers should check that the table is there.
                msda.Fill(ds, "poc");
            }
            catch (Exception ee)
            {
                MessageBox.Show("查询失败,"+ee.Message);
            }
            finally
            {
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// 按SQL语句执行命令
        /// </summary>
        /// <returns>是否执行成功</returns>
        public static bool ExcuteSQLCommand(string path, string sql)
        {
            bool bol = false;
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            try
            {
                conn.Open();
                SQLiteCommand mycommand = new SQLiteCommand(sql, conn);
                mycommand.ExecuteNonQuery();
                bol = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show("SQL语句执行失败,"+ee.Message);
                bol = false;
            }
            finally
            {
                conn.Close();
            }
            return bol;
        }

        /// <summary>
        /// 按SQL语句执行命令（用一个已经打开的连接）
        /// </summary>
        /// <param name="m_dbConnection">已打开的连接</param>
        /// <param name="sql">SQL语句</param>
        /// <returns>是否执行成功</returns>
        public static bool ExcuteSQLCommandWithConnection(SQLiteConnection m_dbConnection,string sql)
        {
            // The caller owns the connection: it must already be open, and it stays open after
            // this call.
            bool bol = false;
            try
            {
                SQLiteCommand mycommand = new SQLiteCommand(sql, m_dbConnection);
                mycommand.ExecuteNonQuery();
                bol = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show("SQL语句执行失败," + ee.Message);
                bol = false;
            }
            return bol;
        }

        /// <summary>
        /// 根据原来的文件名生成新的文件名并将原始文件复制到type文件夹
        /// </summary>
        /// <param name="oldFile">原始文件</param>
        /// <param name="type">目标文件夹名</param>
        /// <param name="sID">新文件名前缀</param>
        /// <returns>新文件名，原始文件不存在时返回空字符串</returns>
        public static string creatNewFile(string oldFile,string type,string sID)
        {
            // An empty or missing source gives "", which ImportDataToSql then stores as the
            // picture or attachment name.
            if (oldFile == "" || !File.Exists(oldFile))
            {
                return "";
            }
            string newfile ="";
            string toDir = Directory.GetCurrentDirectory()+"\\"+type;
            if (!Directory.Exists(toDir))
            {
                Directory.CreateDirectory(toDir);
            }
            FileInfo fi = new FileInfo(oldFile);
            if (fi.Exists)
            {
                // e.g. oldFile "D:\parts\r1.png", type "图片", sID "7" copies the file to <current
                // directory>\图片\7_r1.png, overwriting any file with that name, and returns only
                // "7_r1.png" without the folder.
                newfile = sID + "_" + Path.GetFileName(oldFile);
                fi.CopyTo(toDir + "\\" + newfile, true);
            }
            return newfile;
        }
        #endregion

        #region 系统共有方法

        /// <summary>
        /// 将datatable数据导入数据库
        /// </summary>
        /// <param name="path">数据库路径</param>
        /// <param name="dt">要导入的数据</param>
        public static void ImportDataToSql(string path, DataTable dt)
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            try
            {
                conn.Open();
                SQLiteCommand mycommand = new SQLiteCommand();
                mycommand.Connection = conn;
                int count = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    mycommand.Parameters.Clear();
                    // A row is skipped when its description_Bom is already in EBOM, and count
                    // yields "0" when it is not; rows inserted earlier in this loop count too, so
                    // a description repeated within dt is imported once.
                    mycommand.CommandText = "select count(description_Bom) FROM EBOM where description_Bom = @description_Bom";
                    mycommand.Parameters.AddWithValue("@description_Bom", dt.Rows[i]["description_Bom"].ToString());
                    string str = ExecuteGetID(conn, mycommand);
                    if (str != "0")
                    {
                        continue;
                    }
                    mycommand.Parameters.Clear();
                    // On an empty table max(ID) is NULL, which ExecuteGetID turns into "", hence
                    // the fallback to "1"; a highest ID of 41 gives "42". The value is never
                    // inserted and only prefixes the copied file names.
                    mycommand.CommandText = "select max(ID)+1 from EBOM";
                    string IDMax = ExecuteGetID(conn, mycommand);
                    if (IDMax=="")
                    IDMax = "1";
                    // Every column read here must exist in dt; a missing one throws and ends the
                    // import at that row, and rows inserted before it stay, as no transaction
                    // wraps the loop.
                    string strpic = creatNewFile(dt.Rows[i]["图片"].ToString(), "图片", IDMax);
                    string strfj = creatNewFile(dt.Rows[i]["附件"].ToString(), "附件", IDMax);
                    string sqlcom = "Insert Into EBOM (品名,comment,footprint,parameter,description_Bom,priority,品牌,型号,类型,价格,链接,图片,附件) Values(@name,@comment,@footprint,@parameter,@description_Bom,@priority,@brand,@model,@kind,@price,@link,@picture,@attachment)";
                    mycommand.CommandText = sqlcom;
                    mycommand.Parameters.AddWithValue("@name", dt.Rows[i]["品名"].ToString());
                    mycommand.Parameters.AddWithValue("@comment", dt.Rows[i]["comment"].ToString());
                    mycommand.Parameters.AddWithValue("@footprint", dt.Rows[i]["footprint"].ToString());
                    mycommand.Parameters.AddWithValue("@parameter", dt.Rows[i]["parameter"].ToString());
                    mycommand.Parameters.AddWithValue("@description_Bom", dt.Rows[i]["description_Bom"].ToString());
                    mycommand.Parameters.AddWithValue("@priority", dt.Rows[i]["priority"].ToString());
                    mycommand.Parameters.AddWithValue("@brand", dt.Rows[i]["品牌"].ToString());
                    mycommand.Parameters.AddWithValue("@model", dt.Rows[i]["型号"].ToString());
                    mycommand.Parameters.AddWithValue("@kind", dt.Rows[i]["类型"].ToString());
                    mycommand.Parameters.AddWithValue("@price", dt.Rows[i]["价格"].ToString());
                    mycommand.Parameters.AddWithValue("@link", dt.Rows[i]["链接"].ToString());
                    mycommand.Parameters.AddWithValue("@picture", strpic);
                    mycommand.Parameters.AddWithValue("@attachment", strfj);
                    mycommand.ExecuteNonQuery();
                    count++;
                }
                // The second figure counts every row that was skipped as a duplicate.
                MessageBox.Show("导入完成。共导入" + count.ToString() + "条数据，" + (dt.Rows.Count - count).ToString() + "条数据重复。");
            }
            catch(Exception ee)
            {
                MessageBox.Show("导入失败,"+ee.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 根据表中的Footprint和Comment查询description_Bom，添加到表中并返回该表
        /// </summary>
        /// <param name="path">数据库路径</param>
        /// <param name="dtOld">原始数据表</param>
        /// <returns>添加了description_Bom列的数据表</returns>
        public static DataTable GetDescriptionWithExcel(string path,DataTable dtOld)
        {

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            try
            {        
                // The column is added to the caller's table in place; if dtOld already has
                // description_Bom, Add throws, the error box appears and dtOld comes back
                // unchanged.
                dtOld.Columns.Add("description_Bom", Type.GetType("System.String"));
                conn.Open();
                SQLiteCommand mycommand = new SQLiteCommand();
                mycommand.Connection = conn;
                // The footprint list is loaded once, before the loop, and shared by all rows.
                List<string> list_footprint = getlistFootprint(conn);
                int iFound = 0;
                for (int i = 0; i < dtOld.Rows.Count; i++)
                {
                    string strFootprint = dtOld.Rows[i]["Footprint"].ToString();
                    foreach (string strName in list_footprint)
                    {
                        // The row's footprint is replaced by the first known footprint it
                        // contains, ignoring case; e.g. "C0603_L" with "0603" in the list is
                        // queried as "0603". When several match, the order the query returned them
                        // decides; when none match, the row's own text is used.
                        if (dtOld.Rows[i]["Footprint"].ToString().ToLower().Contains(strName.ToLower())&&strName!="")
                        {
                            strFootprint = strName;
                            break;
                        }
                    }
                    string sqlcom = "select description_Bom FROM EBOM where comment = @comment and footprint=@footprint";
                    mycommand.CommandText = sqlcom;
                    mycommand.Parameters.Clear();
                    mycommand.Parameters.AddWithValue("@comment", dtOld.Rows[i]["Comment"].ToString());
                    mycommand.Parameters.AddWithValue("@footprint", strFootprint);
                    // Only the first matching description is taken; a row with no match gets ""
                    // and is not counted as found.
                    string strGetDiscri = ExecuteGetID(conn, mycommand);
                    if (strGetDiscri != "")
                        iFound++;
                    dtOld.Rows[i]["description_Bom"] = strGetDiscri;
                }
                MessageBox.Show("共查询到" + iFound.ToString()+"条数据，未查询到" + (dtOld.Rows.Count - iFound).ToString()+"条数据");
            }
            catch (Exception ee)
            {
                MessageBox.Show("导出失败。"+ee.Message);
            }
            finally
            {
               conn.Close();
            }
            return dtOld;
        }

        /// <summary>
        /// 获取所有footprint类型放入一个list
        /// </summary>
        /// <param name="m_dbConnection">已打开的连接</param>
        /// <returns>footprint列表</returns>
        public static List<string> getlistFootprint(SQLiteConnection m_dbConnection)
        {
            List<string> listFootprintID = new List<string>();
            try
            {
                // A NULL footprint is skipped, as GetString throws on it; the command and reader
                // are disposed before the caller goes on with the same connection.
                string sql = "SELECT DISTINCT footprint FROM EBOM";
                using (SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!reader.IsDBNull(0))
                            listFootprintID.Add(reader.GetString(0).Trim());
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            return listFootprintID;
        }

        /// <summary>
        /// 从查询命令连接中得到数据
        /// </summary>
        /// <param name="conn">连接</param>
        /// <param name="mycommand">查询命令</param>
        /// <returns>第一行第一列的值，无结果时返回空字符串</returns>
        public static string ExecuteGetID(SQLiteConnection conn, SQLiteCommand mycommand)
        {
            string strId = "";
            // The reader is disposed before returning so that the next command can run on the same
            // connection; sdr[0].ToString() turns a NULL into "".
            using (SQLiteDataReader sdr = mycommand.ExecuteReader())
            {
                if (sdr.HasRows)
                {
                    sdr.Read();
                    strId = sdr[0].ToString();
                }
            }
            return strId;
        }

        /// <summary>
        /// 执行一个查询语句并返回第一行第一个的信息
        /// </summary>
        /// <param name="path">数据库路径</param>
        /// <param name="sqlcommand">查询语句</param>
        /// <returns>第一行第一列的值，无结果时返回空字符串</returns>
        public static string ExecuteGetMessage(string path,string sqlcommand)
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            string strId = "";
            try
            {
                conn.Open();
                SQLiteCommand mycommand = new SQLiteCommand(sqlcommand, conn);
                SQLiteDataReader sdr = mycommand.ExecuteReader();
                if (sdr.HasRows)
                {
                    sdr.Read();
                    // Only the first column of the first row is read; a query with no rows leaves
                    // the result "", the same as a failure.
                    strId = sdr[0].ToString();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("查询失败,"+ee.Message);
            }
            finally
            {
                conn.Close();
            }
            return strId;
        }

        /// <summary>
        /// 获取sqlite数据库的连接
        /// </summary>
        /// <param name="path">数据库路径</param>
        /// <returns>连接</returns>
        public static SQLiteConnection getOpenConnection(string path)
        {
            // The connection is returned even if Open failed, so callers should check State before
            // use; closing it is up to the caller.
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            try
            {
                conn.Open();
            }
            catch (Exception ee)
            {
                MessageBox.Show("打开失败,"+ee.Message);
            }
            return conn;
        }
        #endregion
    }
}
