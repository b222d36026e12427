/*
 * Runs the scraper through the start button and the private Scrape method; with the stub browser
 * every page is empty, so runs end on their own, go past unreadable detail pages or stop on
 * request.
 */
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class RunTests
    {
        [Fact]
        public void StartRunsBothPassesAndStopsCleanlyWhenTheListFindsNothing()
        {
            var frm = Tool.Open();
            var start = Tool.Get<Button>(frm, "BtnProses");
            var session = Tool.Get<AppSession>(frm, "Session");
            start.PerformClick();
            // The button text is expected to read ActionStop while running and Start once the
            // empty list search ends the run.
            Assert.True(Tool.Pump(() => session.IsProcessing, 3000));
            Assert.Equal(BaseConfig<CT>.Current.ActionStop, start.Text);
            Assert.True(Tool.Pump(() => !session.IsProcessing && start.Text == BaseConfig<CT>.Current.Start, 20000));
            Assert.Empty(session.Targets);
            Assert.True(Tool.Get<Control>(frm, "Category").Enabled);
            Assert.Contains(Tool.Get<AxLog>(frm, "Log").Datas, x => x.Message == BaseConfig<CT>.Current.GetList);
            frm.Close();
        }

        [Fact]
        public void TheDetailPassGoesOnPastAPageItCannotRead()
        {
            var frm = Tool.Open();
            var session = Tool.Get<AppSession>(frm, "Session");
            // Two targets queued by hand with IsProcessing set send Scrape straight to the detail
            // pass; each should get a Detail log line though its page yields nothing.
            session.Targets.Add(new LeadTarget("1", "House 1", "https://example.test/1", "", ""));
            session.Targets.Add(new LeadTarget("2", "House 2", "https://example.test/2", "", ""));
            session.IsProcessing = true;
            Dialogs.Answer("OK");
            var scrape = (System.Threading.Tasks.Task)Tool.Call(frm, "Scrape");
            // The task is polled while pumping messages, since blocking on it would also stop the
            // window thread.
            Assert.True(Tool.Pump(() => scrape.IsCompleted));
            Assert.Equal(2, Tool.Get<AxLog>(frm, "Log").Datas.Count(x => x.Message.Contains(") Detail ")));
            Assert.False(session.IsProcessing);
            frm.Close();
        }

        [Fact]
        public void StopByTheUserEndsTheRun()
        {
            var frm = Tool.Open();
            var start = Tool.Get<Button>(frm, "BtnProses");
            var session = Tool.Get<AppSession>(frm, "Session");
            start.PerformClick();
            Assert.True(Tool.Pump(() => session.IsProcessing, 3000));
            // A second click is the user's stop; the text should return to ActionStart with a
            // StopByUser log entry.
            start.PerformClick();
            Assert.True(Tool.Pump(() => start.Text == BaseConfig<CT>.Current.ActionStart, 3000));
            Assert.False(session.IsProcessing);
            Assert.Contains(Tool.Get<AxLog>(frm, "Log").Datas, x => x.Message == BaseConfig<CT>.Current.StopByUser);
            frm.Close();
        }
    }
}
