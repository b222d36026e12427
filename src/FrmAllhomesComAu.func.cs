/*
 * Helpers for progress feedback, page-structure scripting and starting a run. ShowWaiting and
 * clock_tick form a loop: each tick stops the timer and, while IsCriticalLoopRunning is set,
 * restarts it with a 15-second interval; otherwise the indicator is hidden. RunAutomation either
 * settles an unfinished session through a dialog or logs readiness. On every path it then enables
 * saving and calls Browser.InitDriver. GetStructure builds and runs a JavaScript function in the
 * page and returns its result as a string.
 */
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using Action = System.Action;

namespace Obsalin
{
    public partial class FrmAllhomesComAu
    {
        //------------------------------------------------

        async Task ProcessGetCaptchaAndRetry()
        {
        }

        //------------------------------------------------------------------------------------------


        // animasi proses " Ditemukan . . . "
        public void ShowWaiting(string text, int inSecond)
        {
            Waiting.Visible = true;
            // inSecond is converted to milliseconds, so 15 gives 15000. A value of 0 or less makes
            // Interval throw ArgumentOutOfRangeException.
            TimerWaiting.Interval = inSecond * 1000;
            TimerWaiting.Start();

        }

        // animasi proses / progress bar % proses
        public void ShowProgressBar(int Total, int Value)
        {
            // Value is zeroed first, then Maximum is set, then the new Value, so the old value is
            // never above the new maximum during the update. Value is expected to lie within 0 to
            // Total.
            Progres.Value = 0;
            Progres.Maximum = Total;
            Progres.Value = Value;
            Progres.Visible = true;
        }

        //------------------------------------------------

        // animasi proses
        private async void clock_tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each tick is handled once. ShowWaiting restarts it
            // only while the flag is set, giving one tick every 15 seconds.
            TimerWaiting.Stop();


            if (IsCriticalLoopRunning)
            {
                ShowWaiting("Gagal dalam 5 detik terakhir", 15);
            }
            else
            {
                // Once the flag is cleared, the indicator hides and the timer stays stopped.
                Waiting.Visible = false;
            }


        }


        //------------------------------------------------


        private Task<string> GetStructure(string name, string sel)
        {
            // The script defines GetOrCreateStructure_ plus name and calls it with sel serialised
            // by JsonConvert, so quotes in the selector are escaped; name is inserted raw and must
            // fit a JavaScript identifier. For each element matching the selector, every
            // descendant with data-prop-name and a data-props list yields one entry per property.
            // The entries combine four default props with the listed prop,type pairs, and type
            // defaults to string. A data-struct child recurses through a :scope selector. Column
            // names are added only where a data-prop-get getter exists.
            return InvokeScriptAsync(@"""use strict"";
function GetOrCreateStructure_" + name + @"(selector) {
    const retval = q(9);
    retval.length = 0;
    const defaultProps = [['nodeType', 'String'], ['nodeName', 'string'], ['className', 'string'], ['innerText', 'string']];
    document.querySelectorAll(selector.trim()).forEach((el) => {
        const selectorStructure = {};
        const colNames = [];
        const elementNamePropName = el.getAttribute('data-nw-" + name + @"');
        const children = el.querySelectorAll('[data-prop-name]');
        for (const child of children) {
            const propName = child.getAttribute('data-prop-name');
            let struct = null;
            if (child.matches('[data-struct]')) {
                const structName = child.getAttribute('data-struct');
                const structSelector = "":scope>[data-is-prop='"" + propName + ""']"";
                // recursive
                struct = GetOrCreateStructure_" + name + @"(structSelector);
            }
            const propListStr = child.getAttribute('data-props');
            if (propListStr) {
                const propListRaw = propListStr.split(' ');
                const isArray = child.matches('[data-is-array]');
                const propList = [];
                for (const propTypePair of defaultProps.concat(propListRaw.map(v => v.split(',')))) {
                    let [prop, type] = propTypePair;
                    if (!type) {
                        type = ""string"";
                    }
                    let add = {};
                    const getter = child.querySelector(':scope>[data-prop-get=""' + prop + '""]');
                    if (struct) {
                        add = { propName, struct, prop, type, getter, isArray };
                    }
                    else {
                        const extraction = child.querySelectorAll(':scope>[data-extraction]');
                        let extract = extraction.length == 1 ? extraction[0] : false;
                        if (extraction.length > 1) {
                            for (const el of extraction) {
                                if (el.getAttribute('data-extraction-tag') == prop) {
                                    extract = el;
                                    break;
                                }
                            }
                        }
                        add = { propName, struct: false, prop, type, getter, isArray, extract };
                    }
                    propList.push(add);
                    if (getter) {
                        colNames.push(elementNamePropName + '.' + propName + '.' + prop);
                    }
                }
                selectorStructure[propName] = { propList, sel: ']' + propName + '[', colNames };
                retval.push({ elementNamePropName, selectorStructure, colNames, sel: selector });
            }
        }
    });
    return retval;
}

GetOrCreateStructure_" + name + "(" + JsonConvert.SerializeObject(sel) + @");");
        }

        //------------------------------------------------

        private void PopulateNext(Lead hs)
        {
        }

        private async void btnSimpan_Click(object sender, EventArgs e)
        {
        }

        //---------------------------------


        private async Task RunAutomation()
        {
            // BtnProses is enabled and BtnActions disabled before any branch runs.
            BtnProses.Enabled = true;
            BtnActions.Enabled = false;

            // exception for continue process last session

            if (IsLastSessionNotCompleted)
            {
                // The flag is cleared first, so the unfinished-session question is asked only
                // once.
                IsLastSessionNotCompleted = false;
                var dr = ShowAskDialog(
                    $"{ToolName}",
                    $"{ToolName} ada Sesi yang terpotong apakah mau dilanjutkan proses yang terakhir ?", UIStyle.Red, false);


                // Accepting keeps the stored lists, replacing only null ones with empty lists. It
                // then rebinds the views and starts the driver without logging readiness.
                if (dr)
                {


                    BtnContinue.Visible = true;

                    Session.Logs ??= new List<Log>();
                    Log.Datas = Session.Logs;
                    Log.AdaPerubahan = true;

                    Session.Results ??= new List<Lead>();
                    Result.Datas = Session.Results;
                    Result.AdaPerubahan = true;

                    FrmMenu?.AddToCounter(Account, Result.Datas.Count.ToString());
                    timerSaveSetting.Enabled = true;
                    await Browser.InitDriver();
                    return;
                }
                else
                {
                    // Declining resets paging, scroll and flags and empties targets, logs and
                    // results, so the count sent to FrmMenu is 0.
                    BtnContinue.Visible = false;
                    Session.Page = 1;
                    Session.ScrollKe = 1;
                    Session.IsProcessing = false;
                    Session.IsStopScroll = false;

                    Session.Targets = new List<LeadTarget>();
                    ShowTargets();
                    Session.Logs = new List<Log>();
                    Session.Results = new List<Lead>();

                    Log.Datas = Session.Logs;
                    Log.AdaPerubahan = true;
                    Result.Datas = Session.Results;
                    Result.AdaPerubahan = true;

                    Session.LastUpdate = DateTime.UtcNow;
                    FrmMenu?.AddToCounter(Account, Result.Datas.Count.ToString());

                    timerSaveSetting.Enabled = true;
                    await Browser.InitDriver();
                    return;
                }

            }

            //------------------------------------------

            AddLog($"{BaseConfig<CT>.Current.ReadyToStart}", "");


            // This is the normal start when no unfinished session is pending.
            FrmMenu?.AddToCounter(Account, Result.Datas.Count.ToString());
            timerSaveSetting.Enabled = true;
            await Browser.InitDriver();
        }

        //------------------------------------------------


        private async Task InvokeCallBack(
            dynamic callBack, Account acc, string text)
        {
            // callBack is dynamic, so its signature is checked only at run time. It is called with
            // a new FrmWithCallBack, the account and the text, and its result is awaited.
            await callBack(new FrmWithCallBack(),
                acc,
                text);
        }

        //------------------------------------------------

        private void BtnClearUser_Click(object sender, EventArgs e)
        {
            // Confirming closes the form; declining leaves it open.
            var logout = ShowAskDialog("Logout User", $"Anda yakin ingin logout user {Account.Name} dengan email {Account.Email} ?", UIStyle.Red, false);

            if (logout)
            {
                Close();
            }
        }

        private async void btnSemuaAccount_Click(object sender, EventArgs e)
        {
        }

        //-----------------------------------------


        private void TabTarget_CheckedChanged(object sender, EventArgs e)
        {
        }

        // delete

        private void HapusUlangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Confirming the delete prompt only closes the form.
            if (ShowAskDialog("Delete Account",
                    $"Sure want to delete account \"{Account.Email}\" ?",
                    UIStyle.Red,
                    true
                ))
            {
                Close();
            }
        }

        //------------------------------------------------


        private async void semuaAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        //--------------------------------------

        private void BtnCookies_Click(object sender, EventArgs e)
        {
        }

        //--------------------------------------------------------------------------


        private void uiButton7_Click(object sender, EventArgs e)
        {
            // The new panel is added to the parent of the clicked control, at the fixed position
            // 253,70. Each click adds another panel at that same spot.
            var click = ((Control)sender).Parent;

            var pnlStructCrawling = new UIPanel();
            pnlStructCrawling.Size = new System.Drawing.Size(167, 23);
            pnlStructCrawling.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlStructCrawling.RectColor = System.Drawing.Color.White;
            pnlStructCrawling.Location = new System.Drawing.Point(253, 70);

            var linePnlStructCrawling = new UILine();
            linePnlStructCrawling.Dock = System.Windows.Forms.DockStyle.Bottom;
            linePnlStructCrawling.ForeColor = System.Drawing.Color.Blue;
            linePnlStructCrawling.LineColor = System.Drawing.Color.Blue;


            // Inside the panel, a red-text box docked left, a blue line docked bottom and a
            // 25-pixel white symbol button docked right make up the row.
            var txtUrls = new UITextBox();
            txtUrls.Text = "Name-Pattern";
            txtUrls.ForeColor = Color.Red;
            txtUrls.Dock = DockStyle.Left;
            pnlStructCrawling.Controls.Add(txtUrls);

            pnlStructCrawling.Controls.Add(linePnlStructCrawling);


            var icDolar = new UISymbolButton();
            {
                icDolar.Cursor = Cursors.Hand;
                icDolar.Dock = DockStyle.Right;
                icDolar.Width = 25;
                icDolar.ImageAlign = ContentAlignment.MiddleCenter;
                icDolar.BackColor = Color.FromArgb(255, 255, 255);
                icDolar.FillColor = Color.FromArgb(255, 255, 255);
                icDolar.FillPressColor = Color.FromArgb(255, 255, 255);
                icDolar.FillHoverColor = Color.FromArgb(255, 255, 255);
                icDolar.FillSelectedColor = Color.FromArgb(255, 255, 255);
                icDolar.FillDisableColor = Color.FromArgb(255, 255, 255);
            }


            pnlStructCrawling.Controls.Add(icDolar);


            click.Controls.Add(pnlStructCrawling);
        }



        private void OperasiSusunan(string item)
        {
        }
    }
}
