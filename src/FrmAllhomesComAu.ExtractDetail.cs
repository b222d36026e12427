/*
 * Waits a random number of seconds within the configured list interval, loads the target list,
 * then either starts detail extraction or stops the scrape if the list is empty; any exception is
 * logged with the step reached and also stops the scrape.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmAllhomesComAu : FrmWithCallBack
    {
        private async void ExtractDetail()
        {
            // Set before each stage so the error log can report where the failure happened.
            int step = 0;
            try
            {
                step = 1;
                Session.LastProcess = Module1.SERT("ᣱᣁᣐᣍᣎᣎᣣᣌᣆᣬᣇᣚᣖᣲᣃᣅᣇ", 1225201826);
                step = 2;
                // Seconds are turned into milliseconds for the delay.
                int waitSecond = new RandomGenerator().RandomNumber(Session.Cfg.IntervalListMin, Session.Cfg.IntervalListMax);
                ShowWaiting(waitSecond);
                await Task.Delay(waitSecond * 1000);
                step = 7;
                await GetList();
                int targetCount = Session.Targets.Count;
                step = 8;
                if (targetCount > 0)
                {
                    // Detail extraction starts only while processing is still switched on.
                    if (Session.IsProcessing)
                        GetDetail();
                }
                else
                {
                    Session.IsStopScroll = true;
                    AddLog(BaseConfig<CT>.Current.NoResultStop, Module1.SERT("⅜ⅻⅳⅺ", 967581973), true);
                    StopScrape();
                }
            }
            catch (Exception ex)
            {
                string value = ex.Message;
                AddLog(string.Format(ec010c70eae95350c66fe5da3df282616.c452aa132f6c59c7bf90a6ce759b84f66, step, value), Module1.SERT("⇚⇭⇭⇰⇭", 888873375), true);
                StopScrape();
            }
        }

    }
}
