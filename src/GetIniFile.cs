/*
 * Reads and writes INI keys in a chosen text encoding through the Windows profile-string API, and
 * writes a DataTable out as a comma-separated file. Before each call, strings are turned into
 * zero-terminated byte arrays, so keys and values need not be in the system code page. ReadIniData
 * looks up a bare file name in the current directory and returns an empty string when the file is
 * missing or the read fails.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;

namespace E_BOM
{
    static public class GetIniFile
    {
        #region API
        /// <summary>
        /// Declared with byte arrays rather than strings so the caller picks the encoding; only the
        /// file path is marshalled as a string.
        /// </summary>
        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(byte[] section, byte[] key, byte[] val, string filePath);

        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(byte[] section, byte[] key, byte[] def, byte[] retVal, int size, string filePath);

        /// <summary>
        /// Returns null for a null string, so a null section or key reaches the API as a null
        /// pointer rather than as an empty name.
        /// </summary>
        private static byte[] getBytes(string s, string encodingName)
        {
            if (s == null)
                return null;
            else
                // The API reads up to a terminating zero, which the bytes must carry themselves.
                return System.Text.Encoding.GetEncoding(encodingName).GetBytes(s + "\0");
        }
        #endregion

        #region 读取Ini配置文件

        /// <summary>
        /// 从配置文件（ini）中读取文件
        /// </summary>
        /// <param name="section">节点名称Section</param>
        /// <param name="key">键名Key</param>
        /// <param name="def">默认值</param>
        /// <param name="fileName">Ini文件路径</param>
        /// <param name="encodingName">字符编码格式，如“utf-8",“gb2312”</param>
        /// <param name="size">读取值的长度</param>
        /// <returns>读取到的值</returns>
        public static string ReadString(string section, string key, string def, string fileName, string encodingName = "utf-8", int size = 1024)
        {
            // size counts bytes, not characters, so in utf-8 a 1024-byte buffer holds about 340
            // Chinese characters.
            byte[] buffer = new byte[size];
            // The result is the number of bytes copied, without the terminating zero, and only
            // that many are decoded; for an absent key the def bytes are copied instead.
            int len = GetPrivateProfileString(getBytes(section, encodingName), getBytes(key, encodingName), getBytes(def, encodingName), buffer, size, fileName);
            return System.Text.Encoding.GetEncoding(encodingName).GetString(buffer, 0, len).Trim();
        }

        /// <summary>
        /// 从配置文件（ini）中写入文件
        /// </summary>
        /// <param name="section">节点名称Section</param>
        /// <param name="key">键名Key</param>
        /// <param name="value">键值</param>
        /// <param name="fileName">Ini文件路径</param>
        /// <param name="encodingName">字符编码格式，如“utf-8",“gb2312”</param>
        /// <returns>是否写入成功</returns>
        public static bool WriteString(string section, string key, string value, string fileName, string encodingName = "utf-8")
        {
            return WritePrivateProfileString(getBytes(section, encodingName), getBytes(key, encodingName), getBytes(value, encodingName), fileName);
        }

        /// <summary>
        ///  从当前目录下的配置文件中读取指定键的值
        /// </summary>
        /// <param name="Section">节点名称Section</param>
        /// <param name="Key">键名Key</param>
        /// <param name="NoText">未使用</param>
        /// <param name="iniFilePath">配置文件名（不带路径）</param>
        /// <returns>读取到的值，文件不存在或出错时返回空字符串</returns>
        public static string ReadIniData(string Section, string Key, string NoText, string iniFilePath)
        {
            string path = System.IO.Directory.GetCurrentDirectory();
            // The file is looked for only in the current working directory, which need not be the
            // program's own folder.
            iniFilePath = path + "//" + iniFilePath;
            if (System.IO.File.Exists(iniFilePath))
            {
                try
                {
                    // NoText is not passed on; an absent key always reads as the empty string.
                    return ReadString(Section, Key, "", iniFilePath);
                }
                catch (Exception ee)
                {
                    Console.WriteLine(ee.Message);
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }
        #endregion

        #region 导出表格为CSV文件

        public static void dataTableToCsv(DataTable table, string file)
        {
            FileInfo fi = new FileInfo(file);
            String path = fi.DirectoryName;
            String fileName = fi.Name;

            // Full-width forms replace the characters Windows forbids in file names, so the name
            // keeps its look while staying legal.
            fileName = fileName.Replace("\\", "＼");
            fileName = fileName.Replace("/", "／");
            fileName = fileName.Replace(":", "：");
            fileName = fileName.Replace("*", "＊");
            fileName = fileName.Replace("?", "？");
            fileName = fileName.Replace("<", "＜");
            fileName = fileName.Replace(">", "＞");
            fileName = fileName.Replace("|", "｜");


            String title = "";
            // FileMode.Create overwrites any existing file at that path.
            FileStream fs = new FileStream(path+"\\"+fileName, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(new BufferedStream(fs), System.Text.Encoding.Default);
            try
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    title += table.Columns[i].ColumnName + ",";
                }
                // The trailing comma is cut before the newline; e.g. columns A and B give "A,B\n".
                title = title.Substring(0, title.Length - 1)+ "\n";
                sw.Write(title);
                foreach (DataRow row in table.Rows)
                {
                    // Rows marked Deleted are skipped, since reading their current values would
                    // throw.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string line = "";
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        // Commas inside values are removed rather than quoted, so "1,000" becomes
                        // "1000" and each line keeps one field per column; quotes and line breaks
                        // in values are written as they are.
                        line += row[i].ToString().Replace(",", "") + ",";
                    }
                    line = line.Substring(0, line.Length - 1) + "\n";
                    sw.Write(line);
                }
            }
            finally
            {
                // Closed on every path, so a failed write leaves no handle open on the file.
                sw.Close();
                fs.Close();
            }
        }

        #endregion

    }
}
