using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class OpenToolTests
    {
        [Fact]
        public void OpeningTheToolSetsItUp()
        {
            var frm = Tool.Open();
            Assert.NotNull(Tool.Get<AppSession>(frm, "Session"));
            Assert.IsType<TabPage>(Tool.Get<AxLog>(frm, "Log").Parent);
            Assert.Same(Tool.Get<TabPage>(frm, "TabResultPage"), Tool.Get<AxScrape>(frm, "Result").Parent);
            Assert.Same(Tool.Get<SplitContainer>(frm, "MainContainer").Panel1, Tool.Get<AxBrowser>(frm, "Browser").WebView.Parent);
            Assert.True(Tool.Get<Control>(frm, "BtnProses").Enabled);
            Assert.Contains(Tool.Get<AxLog>(frm, "Log").Datas, x => x.Category == "Setup");
            frm.Close();
        }
    }
}
