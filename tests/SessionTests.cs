/*
 * Checks what survives closing and reopening the window: the saved session row, the cache table a
 * timer writes, and the choice to continue or reset a run that was cut off; Open with fresh false
 * keeps the data folder for the next window to read.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Obsalin.Tests
{
    public class SessionTests
    {
        [Fact]
        public void ClosingSavesOneSessionRowThatOpeningReadsBack()
        {
            var frm = Tool.Open();
            Tool.Get<TextBox>(frm, "LimitResults").Text = "7";
            Tool.Get<AppSession>(frm, "Session").Cfg.FilterPhoneInitial = "4";
            frm.Close();
            // Two open-close rounds must leave one row in the session file, and the values set
            // before the first close come back.
            frm = Tool.Open(fresh: false);
            frm.Close();
            frm = Tool.Open(fresh: false);
            Assert.Equal("7", Tool.Get<TextBox>(frm, "LimitResults").Text);
            Assert.Equal("4", Tool.Get<AppSession>(frm, "Session").Cfg.FilterPhoneInitial);
            Assert.Single(File.ReadAllLines(Path.Combine(App.PathData, "活动设置.csv")));
            var dt = new System.Data.DataTable();
            App.GetCols(dt, "", "", "活动设置");
            Assert.Equal("AllhomesComAu", dt.Rows[0][4]);
            frm.Close();
        }

        [Fact]
        public void TheCacheTableGetsOneRowWhateverTheTimerTicks()
        {
            var frm = Tool.Open();
            Tool.Get<AppSession>(frm, "Session").Results.Add(new Lead { ExtId = "1" });
            Tool.Get<System.Timers.Timer>(frm, "timerSaveToDb").Enabled = true;
            // The condition never holds, so this pumps the full eight seconds while the enabled
            // timer runs; the cache file must still have one line.
            Tool.Pump(() => false, 8000);
            Assert.Single(File.ReadAllLines(Path.Combine(App.PathData, "缓存SN.csv")));
            frm.Close();
        }

        [Fact]
        public void ACutSessionIsOfferedAndContinued()
        {
            var frm = Tool.Open();
            var session = Tool.Get<AppSession>(frm, "Session");
            session.IsProcessing = true;
            session.Targets.Add(new LeadTarget("1", "House", "https://example.test/1", "", ""));
            frm.Close();
            // Closing mid-run with a target left is expected to make the next open ask a question,
            // answered Yes here.
            Dialogs.Answer("Yes");
            frm = Tool.Open(fresh: false);
            var continueButton = Tool.Get<Button>(frm, "BtnContinue");
            Assert.True(Tool.Pump(() => continueButton.Visible));
            Assert.Single(Tool.Get<AppSession>(frm, "Session").Targets);
            // Continuing should hide the button, resume processing and lock the category selector.
            continueButton.PerformClick();
            Assert.False(continueButton.Visible);
            Assert.True(Tool.Get<AppSession>(frm, "Session").IsProcessing);
            Assert.False(Tool.Get<Control>(frm, "Category").Enabled);
            frm.Close();
        }

        [Fact]
        public void ACutSessionThatIsNotContinuedIsReset()
        {
            var frm = Tool.Open();
            Tool.Get<AppSession>(frm, "Session").IsProcessing = true;
            Tool.Get<AppSession>(frm, "Session").Results.Add(new Lead { ExtId = "1" });
            Tool.Get<AppSession>(frm, "Session").Targets.Add(new LeadTarget { Name = "old" });
            frm.Close();
            // Answering No should clear the results, keep the continue button hidden and empty the
            // first node of the targets tree.
            Dialogs.Answer("No");
            frm = Tool.Open(fresh: false);
            Assert.True(Tool.Pump(() => Tool.Get<AppSession>(frm, "Session").Results.Count == 0));
            Assert.False(Tool.Get<Button>(frm, "BtnContinue").Visible);
            Assert.Empty(Tool.Get<TreeView>(frm, "treeTargetColumn").Nodes[0].Nodes);
            frm.Close();
        }
    }
}
