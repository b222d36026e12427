/*
 * Checks a freshly opened window: it has a session, the log, result list and browser sit in their
 * tab and panel, the start button is enabled, and the log holds a Setup entry.
 */
using System.Linq;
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
            // Only visible buttons are measured; no two of them may overlap, and all must end
            // within the process tab's client width.
            var buttons = new[] { "BtnProses", "BtnActions", "BtnContinue", "BtnExportToExcel", "BtnOtherOptions" }.Select(b => Tool.Get<Control>(frm, b)).Where(b => b.Visible).Select(b => b.Bounds).ToList();
            Assert.DoesNotContain(buttons, a => buttons.Any(b => a != b && a.IntersectsWith(b)));
            Assert.True(buttons.Max(b => b.Right) <= Tool.Get<TabPage>(frm, "TabProcess").ClientSize.Width);
            Assert.Contains(Tool.Get<AxLog>(frm, "Log").Datas, x => x.Category == "Setup");
            frm.Close();
        }
    }
}
