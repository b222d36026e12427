/*
 * Resuming an interrupted run and reloading the log table both bind the Session lists to the Log
 * and Result views, in the same pattern the other partial files use.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmAllhomesComAu
    {
        //------------------------------------------------



        //------------------------------------------------------------------------------------------
        private async void FrmCookie_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {

            }
        }

        //---------------------------------------------------------------


        private async void timerClick_Tick(object sender, EventArgs e)
        {
        }

        //------------------------------------------------

        private void Setting_DrawItem(object sender, DrawItemEventArgs e)
        {
            var lCurrentTab = ((TabControl)sender).TabPages[e.Index];
            int lCurrentTabIndex = e.Index;

            var lCurrentTabPageText = lCurrentTab.Text;
            var lCurTabTextBounds = e.Graphics.MeasureString(lCurrentTabPageText, lCurrentTab.Font);
        }

        private async void btnTilanjutkan_Click(object sender, EventArgs e)
        {
            // Resuming marks the critical loop as running and hides the continue button. If this
            // form is hidden, it is shown as a child of FrmMenu, with sender cast to Form.
            IsCriticalLoopRunning = true;
            BtnContinue.Visible = false;

            if (!Visible)
            {
                FrmMenu.TampilkanAsChild((Form)sender, this);
            }

            // Null lists are replaced with empty ones, so the views and the count below never see
            // null; lists that already exist are kept.
            Session.Targets ??= new List<LeadTarget>();
            Session.Results ??= new List<Lead>();
            Session.Logs ??= new List<Log>();

            Log.Datas = Session.Logs;
            Log.AdaPerubahan = true;
            Result.Datas = Session.Results;
            Result.AdaPerubahan = true;


            // Both main buttons stay disabled while the resumed run is active.
            BtnProses.Enabled = false; 
            BtnActions.Enabled = false;

            FrmMenu?.AddToCounter(Account, Result.Datas.Count.ToString());

            timerSaveSetting.Enabled = true;

            // The driver starts last, after the views are bound and saving is armed.
            await Browser.InitDriver();
        }


        //------------------------------------------------------------------------------------------
        // menampilkan Informasi / log proses
        private void AxLogs_LoadTable(object sender, EventArgs e)
        {
            // Session.Logs is rebound each time the log view asks to load its table.
            Log.Datas = Session.Logs;
            Log.AdaPerubahan = true;
        }
    }
}
