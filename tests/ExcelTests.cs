using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace E_BOM.Tests
{
    /// <summary>Batch import on tab 模版导入 and BOM match on tab BOM导出, from real .xls files.</summary>
    public class ExcelTests : TestBase
    {
        private readonly Form1 form;

        public ExcelTests()
        {
            form = Open();
        }

        private string Data(string name)
        {
            string file = Path.Combine(Dir, name);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), file);
            return file;
        }

        private ComboBox BrowseImport()
        {
            Get<TabControl>(form, "tabControl").SelectedIndex = 1;
            Answer(Get<Button>(form, "bDiagImport").PerformClick, true, Data("parts.xls"));
            return Get<ComboBox>(form, "cTableNameImport");
        }

        [Fact]
        public void BatchImportAddsNewRowsCopiesFilesAndSkipsKnownDescriptions()
        {
            Insert(1, "电容", "100nF", "0603", "", "CAP-100N-0603");
            Directory.CreateDirectory("pics");
            Directory.CreateDirectory("docs");
            File.WriteAllText(Path.Combine("pics", "r.png"), "png");
            File.WriteAllText(Path.Combine("docs", "r.pdf"), "pdf");
            ComboBox sheets = BrowseImport();
            Assert.Equal(new[] { "Broken$", "EBOM$" }, sheets.Items.Cast<string>());

            sheets.Text = "EBOM$";
            Answer(Get<Button>(form, "bUploadImport").PerformClick);
            Assert.Equal(new[] { "导入完成。共导入1条数据，2条数据重复。" }, Messages);
            Assert.Equal("1", Query("select count(*) from EBOM where ID = 2 and 品名 = '电阻' and footprint = '0603' and 价格 = '0.01' and 链接 = 'https://example.com/r' and 图片 = '2_r.png' and 附件 = '2_r.pdf'"));
            Assert.Equal("2", Query("select count(*) from EBOM"));
            Assert.Equal("png", File.ReadAllText(Path.Combine(Dir, "图片", "2_r.png")));
            Assert.Equal("pdf", File.ReadAllText(Path.Combine(Dir, "附件", "2_r.pdf")));
        }

        [Fact]
        public void BatchImportOfSheetWithoutAHeaderSaysWhichAndImportsNothing()
        {
            BrowseImport().Text = "Broken$";
            Answer(Get<Button>(form, "bUploadImport").PerformClick);
            Assert.Equal(new[] { "数据格式不正确，缺少价格值。" }, Messages);
            Assert.Equal("0", Query("select count(*) from EBOM"));
        }

        [Fact]
        public void BomMatchFillsDescriptionsAndExportsTheGrid()
        {
            Insert(1, "电阻", "10k", "0603", "", "RES-10K-0603");
            Insert(2, "电容", "100nF", "0603", "", "CAP-100N-0603");
            Insert(3, "电阻", "10k", "0805", "", "RES-10K-0805");
            Get<TabControl>(form, "tabControl").SelectedIndex = 3;
            Answer(Get<Button>(form, "bDiagExport").PerformClick, true, Data("bom.xls"));
            Assert.Equal("BOM$", Get<ComboBox>(form, "cTableNameExport").Text);

            Answer(Get<Button>(form, "bUploadExport").PerformClick);
            Assert.Equal(new[] { "共查询到2条数据，未查询到1条数据" }, Messages);
            DataGridView grid = Get<DataGridView>(form, "gExport");
            Assert.Equal("RES-10K-0603,CAP-100N-0603,", string.Join(",", Column(grid, 5)));

            string file = Path.Combine(Dir, "bom-out.xls");
            Answer(Get<Button>(form, "bExport").PerformClick, true, file);
            Assert.Equal("导出成功。", Messages.Last()); // after the save dialog's own create prompt
            Assert.Equal(new[] {
                "Comment\tDescription\tDesignator\tFootprint\tQuantity\tdescription_Bom",
                "10k\tResistor\tR1, R2\tC0603_L\t2\tRES-10K-0603",
                "100nF\tCapacitor\tC1\tCAP0603\t1\tCAP-100N-0603",
                "1uF\tCapacitor\tC2\tC0805\t1\t" }, File.ReadAllLines(file, Encoding.Default));
        }
    }
}
