using System.IO;
using System.Windows.Forms;
using Xunit;

namespace E_BOM.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void LoadCreatesDatabaseAndTableInWorkingDirectory()
        {
            Open();
            string file = Path.Combine(Dir, "E-BOM.sqlite");
            Assert.True(File.Exists(file));
            Assert.Equal("1", Query("select count(*) from sqlite_master where type='table' and name='EBOM'"));
        }

        [Fact]
        public void ResizeScalesControlsFromSizeAtLoad()
        {
            Form1 form = Open();
            TabControl tabs = Get<TabControl>(form, "tabControl");
            Button search = Get<Button>(form, "bCommitSearch");
            int tabsWidth = tabs.Width, searchLeft = search.Left;
            float x = form.Width;
            form.Width = (int)(x * 1.5f);
            float ratio = form.Width / x;
            Assert.Equal((int)(tabsWidth * ratio), tabs.Width);
            Assert.Equal((int)(searchLeft * ratio), search.Left);
            form.Width = (int)x; // back to the size at load: nothing compounds
            Assert.Equal(tabsWidth, tabs.Width);
        }
    }
}
