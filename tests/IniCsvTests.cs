using System.Data;
using System.IO;
using System.Text;
using Xunit;

namespace E_BOM.Tests
{
    /// <summary>GetIniFile: INI settings through kernel32's profile functions, and CSV.</summary>
    public class IniCsvTests : TestBase
    {
        [Fact]
        public void WrittenKeysReadBackRewrittenOrRemoved()
        {
            string file = Path.Combine(Dir, "settings.ini");
            Assert.True(GetIniFile.WriteString("Database", "path", "E-BOM.sqlite", file));
            Assert.True(GetIniFile.WriteString("settings", "language", "中文", file)); // 8-byte names
            Assert.True(GetIniFile.WriteString("Database", "path", "other.sqlite", file));
            Assert.True(GetIniFile.WriteString("Database", "user", "admin", file));

            Assert.Equal("other.sqlite", GetIniFile.ReadString("DATABASE", "Path", "none", file));
            Assert.Equal("中文", GetIniFile.ReadString("settings", "language", "none", file));
            Assert.Equal("admin", GetIniFile.ReadString("Database", "user", "none", file));
            Assert.Equal("none", GetIniFile.ReadString("Database", "missing", "none", file));
            Assert.Equal("other", GetIniFile.ReadString("Database", "path", "", file, "utf-8", 6)); // cut to size-1 bytes

            GetIniFile.WriteString("Database", "user", null, file);
            Assert.Equal("none", GetIniFile.ReadString("Database", "user", "none", file));
            Assert.Equal("[Database]\r\npath=other.sqlite\r\n[settings]\r\nlanguage=中文\r\n", File.ReadAllText(file));
        }

        [Fact]
        public void ReadIniDataReadsFromWorkingDirectoryOrGivesEmpty()
        {
            Assert.Equal("", GetIniFile.ReadIniData("Database", "path", "", "config.ini"));
            File.WriteAllText(Path.Combine(Dir, "config.ini"), "[Database]\npath = parts.sqlite\n");
            Assert.Equal("parts.sqlite", GetIniFile.ReadIniData("Database", "path", "", "config.ini"));
            Assert.Equal("", GetIniFile.ReadIniData("Database", "user", "x", "config.ini"));
        }

        [Fact]
        public void DataTableToCsvWritesHeaderAndRowsUnderAFileNameWithoutForbiddenCharacters()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID");
            table.Columns.Add("价格");
            table.Rows.Add("1", "1,5");
            table.Rows.Add("2", "0.02");
            table.AcceptChanges();
            table.Rows[1].Delete();
            GetIniFile.dataTableToCsv(table, Path.Combine(Dir, "bom:1.csv"));
            Assert.Equal("ID,价格\n1,15\n", File.ReadAllText(Path.Combine(Dir, "bom：1.csv"), Encoding.Default));
        }
    }
}
