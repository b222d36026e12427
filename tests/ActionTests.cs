/*
 * Opens the window through Tool, fires an action menu item and the timeline item, and checks what
 * they change in the session, the log and the window's fields.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class ActionTests
    {
        [Fact]
        public void ClearCacheWaitsForTheFreeAccountThenClearsReloadsAndStartsAgain()
        {
            var frm = Tool.Open();
            var session = Tool.Get<AppSession>(frm, "Session");
            var log = Tool.Get<AxLog>(frm, "Log");
            var watch = Stopwatch.StartNew();
            Tool.Get<UIContextMenuStrip>(frm, "MnActions").Items["MnClearCache"].PerformClick();
            // The 90-second pumps leave room for the waits the test expects: the cache entry no
            // sooner than 60 seconds after the click, and processing again no sooner than 120.
            Assert.True(Tool.Pump(() => log.Datas.Exists(x => x.Tool == "Cache Browser" || x.Message == "Cache Browser"), 90000));
            Assert.True(watch.Elapsed.TotalSeconds >= 60);
            Assert.Equal("1", Tool.Get<TextBox>(frm, "LimitResults").Text);
            Assert.True(Tool.Pump(() => session.IsProcessing, 90000));
            Assert.True(watch.Elapsed.TotalSeconds >= 120);
            frm.Close();
        }

        [Fact]
        public void TimelineShowsTheElapsedTime()
        {
            var frm = Tool.Open();
            // Armed before the click, since a modal dialog shown by it would block the next line
            // until answered.
            Dialogs.Answer("OK");
            Tool.Get<ToolStripMenuItem>(frm, "btnInfoTimeline").PerformClick();
            Assert.True(Tool.Get<Stopwatch>(frm, "Watcher").IsRunning);
            frm.Close();
        }
    }
}
