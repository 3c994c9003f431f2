using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace E_BOM.Tests
{
    /// <summary>Tab 模版查询: search, chosen parts, export, opening files and links.</summary>
    public class SearchTests : TestBase
    {
        private readonly Form1 form;
        private readonly DataGridView grid;

        public SearchTests()
        {
            form = Open();
            Get<TabControl>(form, "tabControl").SelectedIndex = 0;
            grid = Get<DataGridView>(form, "gSearch");
            Insert(1, "电阻", "10k", "R0603", "1%", "RES-10K", "1", "Yageo", "RC0603", "R", "0.01", "https://example.com/r", "1_r.png", "1_r.pdf");
            Insert(2, "电容", "100nF", "C0603", "X7R", "CAP-100N", "1", "Murata", "GRM188", "C", "0.02", "ftp://x", "2_c.png", "");
            Insert(40000, "O'Neil", "LED", "LED0805", "red", "LED-RED", "2", "Kingbright", "KP-2012", "D", "0.05", "www.example.com", "", "");
        }

        private string Search(string field, string mode, string text)
        {
            Get<ComboBox>(form, "cNameSearch").Text = field;
            Get<ComboBox>(form, "cTypeSearch").Text = mode;
            Get<TextBox>(form, "tControlSearch").Text = text;
            Get<Button>(form, "bCommitSearch").PerformClick();
            return string.Join(",", Column(grid));
        }

        [Theory]
        [InlineData("comment", "包含", "0n", "2")]
        [InlineData("comment", "等于", "10k", "1")]
        [InlineData("footprint", "以...开头", "c06", "2")]
        [InlineData("description_Bom", "以...结尾", "RED", "40000")]
        [InlineData("所有", "包含", "Murata", "2")]
        [InlineData("所有", "等于", "O'Neil", "40000")]
        [InlineData("所有", "包含", "0603", "1,2")]
        [InlineData("品名", "等于", "", "1,2,40000")]
        public void SearchFindsRowsByFieldAndMode(string field, string mode, string text, string ids)
        {
            Assert.Equal(ids, Search(field, mode, text));
        }

        [Fact]
        public void ChosenPartsAreAddedShownRemovedAndCleared()
        {
            Button show = Get<Button>(form, "button_save"), export = Get<Button>(form, "button_export");
            Search("所有", "包含", "");
            Click(grid, 1, 0, twice: true);
            Click(grid, 1, 2, twice: true);
            Click(grid, 1, 2, twice: true); // not shown yet: a second double-click keeps it
            Assert.Equal("查看已选型号*2", show.Text);
            Assert.False(export.Enabled);

            show.PerformClick();
            Assert.Equal("1,40000", string.Join(",", Column(grid)));
            Assert.True(export.Enabled);

            Click(grid, 1, 1, twice: true); // a shown row: removed
            Assert.Equal("1", string.Join(",", Column(grid)));
            Assert.Equal("查看已选型号*1", show.Text);

            Get<Button>(form, "button_clear").PerformClick();
            Assert.Empty(Column(grid));
            Assert.Equal("查看已选型号", show.Text);
            Assert.False(export.Enabled);
        }

        [Fact]
        public void ExportChosenWritesHeaderAndTabSeparatedRows()
        {
            Search("comment", "等于", "LED");
            Click(grid, 0, 0, twice: true);
            Get<Button>(form, "button_save").PerformClick();
            string file = Path.Combine(Dir, "chosen.xls");
            Answer(() => Get<Button>(form, "button_export").PerformClick(), true, file);
            string[] lines = File.ReadAllLines(file, Encoding.Default);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("Num\t品名\tcomment\tfootprint\t", lines[0]);
            Assert.Equal("40000\tO'Neil\tLED\tLED0805\tred\tLED-RED\t2\tKingbright\tKP-2012\tD\t0.05\twww.example.com\t\t", lines[1]);
        }

        [Fact]
        public void CancelledExportSaysFailed()
        {
            Get<TabControl>(form, "tabControl").SelectedIndex = 3;
            Answer(() => Get<Button>(form, "bExport").PerformClick());
            Assert.Equal(new[] { "导出失败。" }, Messages);
        }

        [Fact]
        public void ClickOnFileOrLinkCellOpensItOrSaysWhy()
        {
            Search("所有", "包含", "");
            Directory.CreateDirectory("图片");
            File.WriteAllText(Path.Combine("图片", "1_r.png"), "");
            AssertOpens(() => Click(grid, 12, 0));  // 图片 of part 1 exists

            Answer(() => Click(grid, 13, 0));       // 附件 of part 1 does not
            Assert.Equal(new[] { Directory.GetCurrentDirectory() + "\\附件\\1_r.pdf 文件丢失" }, Messages);

            AssertOpens(() => Click(grid, 11, 0));  // https://
            AssertOpens(() => Click(grid, 11, 2));  // www.
            Answer(() => Click(grid, 11, 1));
            Assert.Equal(new[] { "\"ftp://x\"  链接格式错误" }, Messages);
        }

        /// <summary>
        /// The click reached Process.Start and no message: Mono 6.8's Process.Start fails for files
        /// and links with a Win32Exception, where a Windows machine opens them.
        /// </summary>
        private void AssertOpens(System.Action click)
        {
            System.Exception ex = Record.Exception(() => Answer(click));
            Assert.Empty(Messages);
            Assert.True(ex == null || ex is Win32Exception && ex.StackTrace.Contains("Process.Start"), ex?.ToString());
        }
    }
}
