/*
 * Runs a browser-driven scraping session for one account inside a WebView2 host. The constructor
 * builds the controls and calls SetupForm. SetupForm restores an AppSession from the "活动设置" rows
 * that match this form type, account and CategoryChannelId, rearranges the layout, creates the
 * browser through SetupBrowser and then awaits RunAutomation. Browser events drive
 * OnBrowserInitiated, OnBrowserReady and OnDriverInitiated, and BtnProses switches
 * Session.IsProcessing through StartScrape and StopScrape. Session is shared by UI-thread and
 * worker-thread code, so handlers running on workers go through Invoke before touching controls.
 * SaveSession and SaveToMyObsaLin write rows to SQL and CSV through utilSql, and the exit paths
 * wait on SavingTask before closing.
 */
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class FrmAllhomesComAu : FrmWithCallBack
    {
        /// <summary>
        /// Account.Code and Account.Id form part of the key of every settings row read or written
        /// here; GoldCode, Code and TimerInMinutes decide the delays in MnClearCache_Click.
        /// </summary>
        public Account Account;
        public dynamic FrmMenu;
        public int ToolId = 894;
        /// <summary>
        /// Passed to the AppSession constructor in SetupForm when no saved session is found.
        /// </summary>
        public string ToolCode = Module1.SERT("ટલલશ\u0AB1ળ\u0ABBભઝ\u0AB1ળટફ", 1485310686);
        public string ToolName = "";
        /// <summary>
        /// Base address used for the opening URL in SetupBrowser, for category navigation, and to
        /// filter network requests in OnDriverInitiated.
        /// </summary>
        public string UrlUtama = Module1.SERT("➗➋➋➏➌⟅⟐⟐➈➈➈⟑➞➓➓➗➐➒➚➌⟑➜➐➒⟑➞➊", 1904617471);

        public int CountNewMessage = 0;
        public bool IsDevelopment = false;
        private AxLog Log;
        private AxScrape Result;
        private AxBrowser Browser;
        private AppSession Session;
        /// <summary>
        /// Evaluates to null while Browser is null, so Stop's null-conditional disposal skips it
        /// before SetupBrowser has run.
        /// </summary>
        private WebView2DevToolsContext Driver => Browser?.Driver;
        /// <summary>
        /// Set in SetupForm when the restored session was still processing or still had entries in
        /// Targets.
        /// </summary>
        private bool IsLastSessionNotCompleted = false;
        private DateTime LastUpdateSession = DateTime.Now;
        private List<string> LstStr = new List<string>();
        private readonly HtmlParser Parser = new HtmlParser();
        /// <summary>
        /// Fires every 30 seconds once enabled, and saves the session only while
        /// Session.IsProcessing is true; it is created disabled.
        /// </summary>
        private System.Timers.Timer timerSaveSetting = new System.Timers.Timer
        {
            Interval = 30000, Enabled = false
        };
        /// <summary>
        /// Fires every 3 seconds once enabled; OnTimerSaveToDb stops it during a save and starts it
        /// again afterwards.
        /// </summary>
        private readonly System.Timers.Timer timerSaveToDb = new System.Timers.Timer
        {
            Interval = 3 * 1000, Enabled = false
        };

        /// <summary>
        /// InitializeFrame and InitializeComponent must run first because SetupForm reads and moves
        /// designer controls such as LimitResults, IsDebug and MainContainer. SetupForm is async
        /// void, so its synchronous setup finishes inside the constructor, and RunAutomation runs
        /// later as a continuation.
        /// </summary>
        public FrmAllhomesComAu(Account account, object frmMenu)
        {
            InitializeFrame();
            InitializeComponent();
            SetupForm(account, frmMenu);
        }

        /// <summary>
        /// Toggles on Session.IsProcessing; a stop from here also writes the stop-by-user message
        /// to the log in bold.
        /// </summary>
        private void BtnProses_Click(object sender, EventArgs e)
        {
            if (!Session.IsProcessing)
                StartScrape();
            else
            {
                StopScrape();
                AddLog(Sunny.UI.BaseConfig<CT>.Current.StopByUser, Module1.SERT("虻虜虔虝", 618169906), true);
            }
        }
        /// <summary>
        /// Resumes from the rows already collected, on the UI thread. Example: with Target 500,
        /// TargetLimit 500 and Result.MaxIndex 40, both limits drop to 460.
        /// </summary>
        private void BtnContinue_Click(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                BtnContinue.Hide();
                Session.IsAddFromExistList = true;

                // Fewer rows than one chunk: From advances by MaxIndex, so From 0 becomes 40 and
                // the next pass starts after the rows already held.
                if (Result.MaxIndex < Cfg.ChunkSize)
                {
                    Session.Target -= Result.MaxIndex;
                    Session.TargetLimit -= Result.MaxIndex;
                    Session.From += Result.MaxIndex;
                }
                else
                {
                    // A full chunk or more: paging restarts at offset 0 while OffsetBeforeReload
                    // accumulates MaxIndex. IsMustBeReloaded asks for a fresh page load, and
                    // TotalPage is recomputed from the accumulated offset.
                    Session.Target -= Result.MaxIndex;
                    Session.TargetLimit -= Result.MaxIndex;
                    Session.From = 0;
                    Session.PageInfo.CurrentOffset = 0;
                    Session.PageInfo.CurrentFrom = Session.PageInfo.From;
                    Session.PageInfo.OffsetBeforeReload += Result.MaxIndex;
                    Session.PageInfo.IsMustBeReloaded = true;
                    Session.PageInfo.TotalPage = Session.PageInfo.GetTotalPage(Session.PageInfo.OffsetBeforeReload);
                }
                // Set in both branches so ContinueLastProcess moves to the next page.
                Session.PageInfo.IsOnNextPage = true;
                ContinueLastProcess();
            }));
        }
        /// <summary>
        /// AddToMyList must finish before SetDataList reads the results; a failure from either
        /// shows one error tip.
        /// </summary>
        private async void BtnAddList_Click(object sender, EventArgs e)
        {
            try
            {
                await AddToMyList();
                await SetDataList();
            }
            catch (Exception ex)
            {
                UIMessageTip.ShowError($"添加列表时出错：{ex.Message}");
            }
        }
        private async void BtnRefreshList_Click(object sender, EventArgs e)
        {
            try
            {
                // CallFromRefresh makes SetDataList also rewrite and save the table rows, not only
                // rebuild the list items.
                await SetDataList(CallFromRefresh: true);
            }
            catch (Exception ex)
            {
                UIMessageTip.ShowError($"刷新列表时出错：{ex.Message}");
            }
        }
        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            Result.ExportData(Module1.SERT("３ＮＵＳＺ", 1122697046));
        }
        private void BtnActions_Click(object sender, EventArgs e)
        {
            // Opens the actions menu directly under the button: x offset 0 and y offset equal to
            // the button height.
            BtnActions.ShowContextMenuStrip(MnActions, 0, BtnActions.Height);
        }
        /// <summary>
        /// Opens a modal options dialog whose SelectedIndex 0 to 3 maps to Button1 to Button4 in
        /// order. Index 3 runs on the UI thread; the other choices run their shutdown steps on a
        /// worker task.
        /// </summary>
        private async void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            UIMessageOptions UIOptions = new UIMessageOptions(Sunny.UI.UILocalize.ProcessOptions,
                "", Sunny.UI.ToolTipText.Instance.Information);
            UIOptions.Button1Text = "终止会话(不保存数据)";
            UIOptions.Button1Symbol = 61529;
            UIOptions.Button2Text = "停止提取后立即退出会话";
            UIOptions.Button2Symbol = 61530;
            UIOptions.Button3Text = "停止提取后退出会话并打开软件";
            UIOptions.Button3Symbol = 61530;
            UIOptions.Button4Text = "保存为HTML格式";
            UIOptions.Button4Symbol = 61543;
            UIOptions.IsRadioButton = false;
            UIOptions.Size = new Size(500, 200);
            UIOptions.TopMost = true;
            UIOptions.MinimizeBox = true;
            UIOptions.MaximizeBox = false;
            UIOptions.Symbol = 61552;
            UIOptions.SetCenterFrm(false);
            await UIOptions.OpenAsync();

            BtnOtherOptions.Select();
            switch (UIOptions.SelectedIndex)
            {
                case 0: // 终止会话(不保存数据)
                    {
                        // Case 0 still calls SaveSession with SaveData false, so the session row
                        // is written but Target, ResultIndex and PageInfo are not reset.
                        await Task.Factory.StartNew(() =>
                        {
                            if (Session.IsProcessing) StopScrape();
                            Log.SaveToFile();
                            SaveSession();
                            // SaveSession assigns SavingTask synchronously before its first await,
                            // so this Wait blocks on the save that was just started, and the form
                            // closes only after the row is written.
                            SavingTask.Wait();
                            Invoke(new Action(() => Close()));
                        });
                        break;
                    }
                case 1: // 停止提取后立即退出会话
                    {
                        await Task.Factory.StartNew(() =>
                        {
                            // MinimizeBox stays off while the browser shuts down and is turned
                            // back on just before Close.
                            Invoke(new Action(() => this.MinimizeBox = false));
                            if (Session.IsProcessing) StopScrape();
                            Log.SaveToFile();
                            SaveSession();
                            SavingTask.Wait();
                            // Blocks the worker until the category row is written, before
                            // Browser.Quit tears down the browser.
                            SaveToMyObsaLin().Wait();
                            Browser.Quit();
                            Invoke(new Action(() =>
                            {
                                this.MinimizeBox = true;
                                Close();
                            }));
                        });
                        break;
                    }
                case 2: // 停止提取后退出会话并打开软件
                    {
                        await Task.Factory.StartNew(() =>
                        {
                            Invoke(new Action(() => this.MinimizeBox = false));
                            if (Session.IsProcessing) StopScrape();
                            Log.SaveToFile();
                            SaveSession();
                            SavingTask.Wait();
                            SaveToMyObsaLin().Wait();
                            Browser.Quit();
                            // Same shutdown as case 1, then starts the executable named from
                            // Cfg.ToolCodeName for the same account before closing.
                            new AppMyTool().RunExe($"{Cfg.ToolCodeName}.exe", Account);
                            Invoke(new Action(() =>
                            {
                                this.MinimizeBox = true;
                                Close();
                            }));
                        });
                        break;
                    }
                case 3: // Save ACTIVE as HTML File
                    {
                        // Saves the current document under App.PathData\Logs with a unique "Debug"
                        // html name; an error while opening it with the default program is
                        // ignored.
                        var html = Browser.GetDocument();
                        string FilePath = Browser.CreateUniqueFileName($"{App.PathData}\\Logs", "Debug", "html");
                        using (StreamWriter sw = new StreamWriter(FilePath))
                            sw.WriteLine(html);
                        try
                        {
                            Process.Start(FilePath);
                        }
                        catch { }
                        break;
                    }
            }
        }
        /// <summary>
        /// Accounts that match neither GoldCode "FR01" nor Code "000000" wait TimerInMinutes before
        /// clearing and again before restarting. For example, 0.5 minutes gives a delay of 30000 ms
        /// each time; if either value matches, there is no delay.
        /// </summary>
        private async void MnClearCache_Click(object sender, EventArgs e)
        {
            if (Account.GoldCode != "FR01" && Account.Code != "000000")
                await Task.Delay((int)(Account.TimerInMinutes * 60000));

            // The loading tip opened with id 1 is closed by ShowLoadingClose(1) after the clear
            // finishes or fails.
            Sunny.UI.UIMessageTip.ShowLoading(null, 1);
            await Task.Delay(1000);
            try
            {
                Browser.ClearCacheBrowser();
                Invoke(new Action(() =>
                {
                    // Setting the text to "1" goes through LimitResults_TextChanged, which also
                    // sets Session.TargetLimit to 1.
                    LimitResults.Text = "1";
                    Browser.WebView.Reload();
                }));
                await Task.Delay(1000);
                AddLog($"Cache Browser", "已成功清除");
            }
            catch (Exception ex)
            {
                AddLog($"Cache Browser", $"清除失败：{ex.Message} " +
                    $"{ex.InnerException?.Message} tidak dapat di remove");
            }

            Sunny.UI.UIMessageTip.ShowOk(Sunny.UI.BaseConfig<CT>.Current.DownloadingFileCompleted);
            Sunny.UI.UIMessageTip.ShowLoadingClose(1);

            AddLog("", Sunny.UI.BaseConfig<CT>.Current.Waiting, false, true, Waiting);


            if (Account.GoldCode != "FR01" && Account.Code != "000000") await Task.Delay((int)(Account.TimerInMinutes * 60000));

            // Restarts only when the button shows the start label, meaning no run is active; the
            // click handler is called with null arguments.
            if (BtnProses.Text == Sunny.UI.BaseConfig<CT>.Current.ActionStart) BtnProses_Click(null, null);
        }
        private void MnTest_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stores the chosen category in Session. The browser is sent to UrlUtama with the channel
        /// id from GetCategoryId only when InvokeRequired is true. Stop then ends the run and
        /// disposes the driver and browser, and after 1.5 s the view is reloaded.
        /// </summary>
        private async void Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            Sunny.UI.UIMessageTip.ShowAsync(Category.Text, 2000);

            Session.Category = Category.Text;

            if (Browser?.WebView is { } wv && wv.InvokeRequired) wv.Invoke(new Action(() => Browser.WebView.Source = new Uri(UrlUtama + $"/?channel={GetCategoryId(Session.Category)}")));

            Stop();
            Session.IsProcessing = false;
            BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.ActionStart;
            await Task.Delay(1500);
            Browser.WebView.Reload();
        }
        private void LimitResults_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts as a click on the process button; Handled stops the key from being
            // processed further.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                BtnProses_Click(this, e);
            }
        }
        private void LimitResults_TextChanged(object sender, EventArgs e)
        {
            // Empty text or text that fails IsNumber leaves Session.TargetLimit at its previous
            // value.
            if (!string.IsNullOrEmpty(this.LimitResults.Text))
                if (this.LimitResults.Text.IsNumber())
                    Session.TargetLimit = Convert.ToInt32(this.LimitResults.Text);
        }
        private void IsDebug_CheckedChanged(object sender, EventArgs e)
        {
            Session.IsDebug = IsDebug.Checked;
            // Keeps the session flag and the browser's own config in step, so both places report
            // the same debug state.
            if (Browser is not null) Browser.Cfg.IsDebug = IsDebug.Checked;
        }
        private void IsLoadImages_CheckedChanged(object sender, EventArgs e)
        {
            // The image setting takes effect only after the reload, and is ignored until
            // SetupBrowser has created the browser.
            if (Browser != null)
            {
                Browser.Cfg.IsAllowImages = IsLoadImages.Checked;
                Browser.WebView.Reload();
            }
        }
        /// <summary>
        /// Retunes its own interval from the time left until Session.LastDataLoaded, with both
        /// times passed through GetDateMDT. Example: 4.6 s left rounds to 5, giving 5000 ms; 90 s
        /// left is capped at 30000. When no time is left, the interval becomes LoadingPageSpeed
        /// seconds.
        /// </summary>
        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                var Selisih = Session.LastDataLoaded.GetDateMDT() - DateTime.Now.GetDateMDT();
                var TotalDetik = Math.Round(Selisih.TotalSeconds);
                if (Selisih.TotalSeconds > 0)
                    TimerWaiting.Interval = (int)(TotalDetik * 1000).CapInRange(1000, 30000);
                else
                    TimerWaiting.Interval = (int)(Session.LoadingPageSpeed * 1000);
                Waiting.Update(" " + Session.MsgWaitingForDataLoaded);

                // Stops polling once enough rows exist. Example: TargetLimit 10 stops the timer
                // when Result.RowCount reaches 11.
                if (Result.RowCount - 1 >= Session.TargetLimit)
                    TimerWaiting.Enabled = false;

                MainContainer.Text = Waiting.Text;
            }));
        }
        private void OnBrowserInitiated()
        {
            try
            {
                // Any error raised by ToggleAllDebug is swallowed, so browser start-up goes on
                // without debug tools.
                Invoke(new Action(() => ToggleAllDebug(Session.IsDebug)));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on a worker task and returns early while Browser.IsBusy. If GetSourceCode reports 0
        /// or less, it reads the value after "issueNumber" up to the next comma and removes the
        /// key, colons and quotes, so "issueNumber":"123", yields 123. It then forces the limit to
        /// 1.
        /// </summary>
        private async void OnBrowserReady()
        {

            await Task.Factory.StartNew(() =>
            {
                var str = new List<string>();
                try
                {
                    int SourceCode = Browser.GetSourceCode();
                    AddLog("Browser", $"扫描List {SourceCode} (浏览器已准备就绪)");
                    if (Browser.IsBusy) return;

                    Thread.Sleep(500);

                    if (SourceCode <= 0)
                    {
                        var htmlcontent = Browser.GetDocument();
                        if (htmlcontent.Contains("issueNumber"))
                        {
                            var curText = htmlcontent.Substring(htmlcontent.IndexOf("issueNumber"));
                            // If no comma follows the key, IndexOf returns -1, Substring throws,
                            // and the catch below shows an error tip.
                            curText = curText.Substring(0, curText.IndexOf(",")).Replace("issueNumber", "").Replace(":", "").Replace("\"", "");
                            str.Add(curText);
                        }
                        Session.TargetLimit = 1;
                        Invoke(new Action(() => LimitResults.Text = "1"));
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Sunny.UI.UIMessageTip.ShowError($"扫描列表时出错：{ex.Message}");
                }
            });

        }
        /// <summary>
        /// Runs on a worker task. It scrolls to every element whose text contains Session.LookFor,
        /// then calls HandleOnNextPage, reports how many recorded requests came from UrlUtama, and
        /// scrolls to the i.moveright2 element. Finally it colours the process button green; any
        /// exception is logged instead.
        /// </summary>
        private async void OnDriverInitiated()
        {
            await Task.Factory.StartNew(() =>
            {
                try
                {
                    var Looks = Driver.QuerySelectors("*");

                    if (Looks.Length > 0)
                    {
                        foreach (var l in Looks)
                        {
                            if (l.Text.Contains(Session.LookFor))
                            {
                                l.ScrollIntoViewAsync();

                                // Small DIVs (text of at most 59 characters and inner HTML shorter
                                // than 129) get a tip and a second scroll after 100 ms.
                                if (
                                    l.TagName == "DIV"
                                    && l.Text.Length <= 59
                                    && l.InnerHtml.Length < 129
                                    )
                                {
                                    Sunny.UI.UIMessageTip.Show($"滚动到对象 {Session.LookFor}");
                                    Thread.Sleep(100);
                                    l.ScrollIntoViewAsync();
                                }
                                l.ScrollIntoView(Driver.Dom);
                            }
                        }
                    }

                    HandleOnNextPage();

                    // Only requests whose Source contains UrlUtama are counted, ordered by
                    // StartTime.
                    var urlss = Driver.Network.Requests.Where(x => x.Source.Contains(UrlUtama)).OrderBy(x => x.StartTime).ToArray();
                    Sunny.UI.UIMessageTip.Show($"所有{urlss.Length} URL");
                    Thread.Sleep(3000);

                    var BtnNext = Driver.QuerySelector("i.moveright2");
                    BtnNext.ScrollIntoViewAsync();
                    BtnNext.ScrollIntoView(Driver.Dom);

                    Thread.Sleep(3000);

                    Invoke(new Action(() => BtnProses.RectColor = Sunny.UI.UIColor.Success));


                }
                catch (Exception ex)
                {
                    AddLog(ex.Message, "Error", true);
                }
            });
        }
        private void OnResponseFiltered(object sender, ObsalinEventArgs e)
        {
        }
        /// <summary>
        /// The string must be an absolute URI, otherwise the Uri constructor throws.
        /// </summary>
        private void OnResultOpenUrl(object sender, string e)
        {
            Browser.WebView.Source = new Uri(e);
        }
        private void OnTimerSaveToDb(object source, EventArgs e)
        {
            try
            {
                // Stopping first keeps ticks from piling up. SaveToMyObsaLin is not awaited, so
                // the finally block restarts the timer as soon as the save task has been started.
                timerSaveToDb.Stop();
                SaveToMyObsaLin();
            }
            catch
            {
                return;
            }
            finally
            {
                timerSaveToDb.Start();
            }

        }
        private async void SetupForm(Account account, object frmMenu)
        {
            // The step value is reported in the error log, so a failure can be traced to its setup
            // stage.
            int step = 0;
            try
            {
                step = 1;
                Account = account;
                FrmMenu = frmMenu;
                ToolName = Text;
                // A default session exists before the lookup, so the code below has a Session even
                // when no saved row matches.
                Session = new AppSession(ToolCode, ToolName, new AppSettings());

                step = 2;
                App.GetCols(dt, Account.Code, Account.Id, "活动设置");
                // Removing "Obsalin.Frm" from the full type name leaves "AllhomesComAu", which
                // matches column 4 of the saved rows.
                var TypeName = Convert.ToString(GetType()).Replace("Obsalin.Frm", "");
                // Columns used: 0 CategoryChannelId, 1 Account.Id, 2 Account.Code, 3 session JSON,
                // 4 tool type name, 5 category name. SaveSession writes to the same positions, and
                // rows with fewer than 10 columns are skipped.
                var row = dt.Rows.Cast<DataRow>().Select(dr => dr.ItemArray.Select(Convert.ToString).ToList())
                    .FirstOrDefault(x => x.Count >= 10 && x[4] == TypeName && x[2] == Account.Code && x[1] == Account.Id && x[0] == CategoryChannelId);
                if (row is { })
                {
                    Session = JsonConvert.DeserializeObject<AppSession>(row[3]);
                    IsLastSessionNotCompleted = Session.IsProcessing || Session.Targets.Count > 0;
                    // A restored session always starts idle, even if it was saved mid-run.
                    Session.IsProcessing = false;
                }
                // This assignment goes through LimitResults_TextChanged, which writes the same
                // value back to Session.TargetLimit.
                LimitResults.Text = Session.TargetLimit.ToString();
                IsDebug.Checked = Session.IsDebug;

                step = 3;
                MainContainer.Orientation = Orientation.Horizontal;
                uiPanel3.Dock = DockStyle.Top;
                uiPanel3.Controls.Add(BtnResetProses);
                uiPanel3.Controls.Add(BtnClearUser);
                BtnResetProses.Dock = DockStyle.Left;
                BtnClearUser.Dock = DockStyle.Right;
                panel1.AutoSize = false;
                panel1.Dock = DockStyle.Bottom;
                panel1.Height = 160;
                uiTab1.Dock = DockStyle.Fill;
                treeTargetColumn.Dock = DockStyle.Fill;
                Setting.Controls.Add(treeTargetColumn);
                pnlMainPage.Visible = false;
                uiPanel3.BringToFront();
                MainContainer.BringToFront();
                Log.Dock = DockStyle.Fill;
                TabLogs.Controls.Add(Log);
                Result = new AxScrape { Dock = DockStyle.Fill };
                TabResultPage.Controls.Add(Result);
                // The log and result views show the session's own lists, so restored logs and
                // results appear at once.
                Log.Datas = Session.Logs;
                Result.Datas = Session.Results;
                SaveToList.Items.Add("Results");
                SaveToList.SelectedIndex = 0;

                step = 4;
                App.TranslateForms.Add(this);
                TranslateForm();
                // The saved category is selected only if column 5 names an item still present in
                // the list.
                if (row is { } && Category.Items.Contains(row[5])) Category.SelectedItem = row[5];
                // Runs after the category is restored because SetupBrowser builds the opening URL
                // from Session.Category.
                SetupBrowser();
                ShowTargets();

                step = 5;
                timerSaveSetting.Elapsed += (s, e) =>
                {
                    if (Session.IsProcessing) SaveSession();
                };
                timerSaveToDb.Elapsed += OnTimerSaveToDb;
                Result.OpenUrl += OnResultOpenUrl;
                Result.HomeMouseClick += PilihLead_HomeMouseClick;
                Result.HomeClicked += PilihLead_HomeClicked;
                Result._TabResult += tabResult__TabResult;
                Result._PilihSemua += tabResult__PilihSemua;
                FormClosing += FrmAllhomesComAu_FormClosing;
                AddLog($"Setup {ToolName}: {Account.Email}", "Setup");
            }
            catch (Exception ex)
            {
                AddLog($"({step}) {ex.Message}", "Error", true);
            }
            // Awaiting the empty task yields, so RunAutomation runs after the constructor has
            // returned.
            await Task.Factory.StartNew(() =>
            {
            });
            await RunAutomation();
        }
        /// <summary>
        /// The session folder path is built from App.PathSessions, Account.Code and Account.Id. The
        /// opening URL combines UrlUtama with the category id, and the browser and driver are left
        /// to start later. The ix value records how far setup got before a failure.
        /// </summary>
        private void SetupBrowser()
        {
            int ix = 0;

            try
            {
                ix = 1;
                //  Create a session to Edge Browser
                var SessionFolder = App.PathSessions + Account.Code + Module1.SERT("寱", 1789156316) + Account.Id + Module1.SERT("\uDE6A", 1801772598);
                var CategoryNumberUrl = GetCategoryId(Session.Category);
                var url = UrlUtama + Module1.SERT("幂", 755064429) + CategoryNumberUrl;
                ObsalinBrowserConfig browserConfig = new ObsalinBrowserConfig
                {
                    IsDefaultImageDetection = true,
                    SessionFolder = SessionFolder,
                    OpeningUrl = url,
                    AutoInitBrowser = false,
                    AutoInitDriver = false,
                    AutoOpenDevTools = false,
                    IsAllowImages = IsLoadImages.Checked,
                    DeleteFolderBeforeStart = false,
                    IsDebug = IsDebug.Checked
                };

                Browser = new AxBrowser(browserConfig);
                ix = 2;
                Browser.BrowserInitiated += OnBrowserInitiated;
                Browser.BrowserReady += OnBrowserReady;
                Browser.DriverInitiated += OnDriverInitiated;
                Browser.ResponseFiltered += OnResponseFiltered;
                ix = 3;
                // The panel is cleared first, so the new WebView is the only control in the
                // browser pane.
                MainContainer.Panel1.Controls.Clear();
                MainContainer.Panel1.Controls.Add(Browser.WebView);
                InitFilterUrls();
            }
            catch (Exception ex)
            {
                this.AddLog(
                    string.Format("保存该工具的方案 \"{0}\"", ix, ex.Message),
                    Module1.SERT("ꙗꙠꙠ꙽Ꙡ", 1058907666), true);
            }
        }
        /// <summary>
        /// Sets the flag and button state on the UI thread first, then starts Start on another task
        /// that is not awaited, so the click returns at once.
        /// </summary>
        private async void StartScrape()
        {
            await Task.Factory.StartNew(() =>
            {
                Invoke(new Action(() =>
                {
                    Session.IsProcessing = true;
                    BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.ActionStop;
                    BtnProses.RectColor = Sunny.UI.UIColor.Red;
                }));
                Task.Factory.StartNew(() => this.Start());
            });
        }
        /// <summary>
        /// Changes only the flag and the button; unlike Stop, it leaves the browser and driver
        /// running.
        /// </summary>
        private void StopScrape()
        {
            Invoke(new Action(() =>
            {
                try
                {
                    Session.IsProcessing = false;
                    BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.ActionStart;
                    BtnProses.RectColor = Sunny.UI.UIColor.Primary;
                }
                catch { }
            }));
        }
        /// <summary>
        /// SaveSessionData runs first. The worker task is stored in SavingTask before the await, so
        /// callers can Wait on this save. SaveData true also resets the paging progress and stamps
        /// the save time.
        /// </summary>
        public override async void SaveSession(bool SaveData = false)
        {
            SaveSessionData(SaveData);
            await (SavingTask = Task.Factory.StartNew(() =>
                 {
                     try
                     {
                     Invoke(new Action(() =>
                     {
                         // An empty limit box is saved as 1.
                         Session.TargetLimit = !string.IsNullOrEmpty(this.LimitResults.Text) ? Convert.ToInt32(this.LimitResults.Text) : 1;
                         Session.Category = GetCategoryId(Category.Text.GetAttr("code"));
                         if (SaveData)
                         {
                             // Copies LoadingPageSpeed and resets Target, ResultIndex and
                             // PageInfo, so the next run starts from the beginning.
                             Session.LoadingPageSpeed = this.LoadingPageSpeed;

                             Session.Target = 0;
                             Session.ResultIndex = 0;
                             Session.PageInfo = new PageInfo();
                         }
                         Session.IsDataLoaded = false;
                     }));
                     Session.Origin = "会话保存";
                     if (SaveData) Session.PageInfo.IsOnDataLoaded = false;

                     App.GetCols(dt, this.Account.Code, this.Account.Id, "活动设置");

                     var FilePath = Cfg.PathData + @"\活动设置.csv";
                     var ToolName = Convert.ToString(GetType()).Replace("Obsalin.Frm", "");
                     var jsonSettings = JsonConvert.SerializeObject(Session);
                     var jsonPageInfo = JsonConvert.SerializeObject(Session.PageInfo);

                     // Each row's ItemArray is copied as strings, so rows can be edited, removed
                     // and written back as one list.
                     var NewValues = new List<DrRow>();
                     foreach (DataRow dr in dt.Rows)
                     {
                         NewValues.Add(new DrRow { Values = dr.ItemArray.Select(x => Convert.ToString(x)).ToList() });
                     }

                         // Matching rows are ordered by Id. The first one is kept and given the
                         // current category name, and every later match is removed. Example: three
                         // matching rows leave one updated row.
                         var rows = NewValues.Where(x => x.Values?.Count() >= 5
                                                         && x.Values[4] == ToolName
                                                         && x.Values[2] == Account.Code
                                                         && x.Values[1] == Account.Id
                                                         && x.Values[0] == CategoryChannelId).OrderBy(x => x.Id);


                     var row = rows.FirstOrDefault();
                     int index = 0;
                     // Reset before matching, so a row from an earlier call is not carried into
                     // this save when nothing matches.
                     RowToSave.Initiate(new List<string>());

                     if (row is { })
                     {
                         foreach (var row2 in rows)
                         {
                             if (index == 0)
                             {
                                 row2.Values[5] = GetCategoryName(Category.Text);
                                 RowToSave = row2;
                             }
                             else
                             {
                                 NewValues.Remove(row2);
                             }

                             index++;
                         }

                         RowToSave.Values[3] = jsonSettings;
                         // PageInfo (column 9) is written only when SaveData is true; otherwise
                         // the stored page info is left unchanged.
                         if (SaveData) RowToSave.Values[9] = jsonPageInfo;

                         DateTime utcDate = DateTime.UtcNow;
                         // Picks the Windows time zone id on Win32NT and the IANA id elsewhere,
                         // because the two lookups use different naming.
                         TimeZoneInfo cstZone = TimeZoneInfo.FindSystemTimeZoneById(Environment.OSVersion.Platform == PlatformID.Win32NT ? "AUS Eastern Standard Time" : "Australia/Sydney");

                         // output DateTime at timezone
                         DateTime cstTime = TimeZoneInfo.ConvertTime(utcDate, cstZone);

                         // Column 6 gets the Sydney-time save stamp in the ForSorting format, only
                         // when SaveData is true.
                         if (SaveData) RowToSave.Values[6] = cstTime.ToString(ObsalinExtension.ForSorting);
                     }
                     else
                     {
                         // A new row follows the column order that SetupForm reads back; columns 6
                         // to 8 start empty.
                         NewValues.Add(RowToSave.Initiate(new[] { CategoryChannelId, Account.Id, Account.Code, jsonSettings, ToolName, GetCategoryName(Category.Text), "", "", "", jsonPageInfo }));
                     }
                         // The same list is pushed to SQL and then written to the CSV file, so
                         // both hold the same rows.
                         utilSql.CsvToSql(NewValues);
                         this.AddLog("行", "保存为文件", bold: true);
                         utilSql.SaveToCSV(NewValues, FilePath);
                     }
                     catch (Exception ex)
                     {
                         AddLog($"error", $"Config Saving: {ex.Message} {ex.InnerException?.Message}");
                     }
                 }));
        }
        /// <summary>
        /// Adds a category row to "缓存SN" only when results exist and no row has this
        /// CategoryChannelId in column 1 with Account.Id in column 4. Repeated calls therefore add
        /// at most one row per category and account. Errors are logged, not thrown.
        /// </summary>
        public async Task SaveToMyObsaLin()
        {
            await Task.Factory.StartNew(() =>
            {
                try
                {
                    App.GetCols(dt, this.Account.Code, this.Account.Id, "缓存SN");

                    var FilePath = Cfg.PathData + @"\缓存SN.csv";

                    var NewValues = new List<DrRow>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        NewValues.Add(new DrRow { Values = dr.ItemArray.Select(x => Convert.ToString(x)).ToList() });
                    }

                    var HasCategoryId = NewValues.Any(x => x.Values[1] == CategoryChannelId && x.Values[4] == Account.Id);
                    var HasResult = (Session.Results is not null && Session.Results.Count > 0);

                    if (!HasCategoryId && HasResult)
                    {

                        RowToSave.Initiate(Enumerable.Empty<string>())
                                .WithValue("Allhomes.com.au")
                                .WithValue(CategoryChannelId)
                                .WithValue("Category")
                                .WithValue(Account.Code)
                                .WithValue(Account.Id);

                        NewValues.Add(RowToSave);

                        utilSql.CsvToSql(NewValues);
                        AddLog("行", "保存到文件", bold: true);
                        utilSql.SaveToCSV(NewValues, FilePath);
                    }
                }
                catch (Exception ex)
                {
                    AddLog(ex.Message, "Error", true);
                }
            });
        }
        /// <summary>
        /// Builds list items from the results with a non-empty Url, in the column order Id,
        /// HouseNumber, Street, SubUrb, State, Code, Price, Url. The table file is named after
        /// Session.ObsalinTableName.
        /// </summary>
        public async Task SetDataList(bool CallFromRefresh = false)
        {
            await Task.Factory.StartNew(() =>
             {

                 var NewLv = new Sunny.UI.UIListView();

                 foreach (var d in Session.Results.Where(x => !x.Url.IsEmpty()))
                 {
                     var NewItem = new Sunny.UI.UIListViewItem();
                     NewItem.Tag = d;

                     NewItem.SubItems.Add(d.Id);
                     NewItem.SubItems.Add(d.HouseNumber);
                     NewItem.SubItems.Add(d.Street);
                     NewItem.SubItems.Add(d.SubUrb);
                     NewItem.SubItems.Add(d.State);
                     NewItem.SubItems.Add(d.Code);
                     NewItem.SubItems.Add(d.Price);
                     NewItem.SubItems.Add(d.Url);

                     NewLv.Items.Add(NewItem);
                 }

                 var FilePath = Cfg.PathData + $@"\{Session.ObsalinTableName}.csv";

                 if (CallFromRefresh)
                 {
                     App.GetCols(dt, this.Account.Code, this.Account.Id, Session.ObsalinTableName);
                     var NewValues = new List<DrRow>();

                     foreach (DataRow dr in dt.Rows)
                     {
                         NewValues.Add(new DrRow { Values = dr.ItemArray.Select(x => Convert.ToString(x)).ToList() });
                     }

                     int index = 0;
                     // Overwrites the first four columns with fixed labels and the account. The
                     // break comes after the increment, so TargetLimit 2 rewrites three rows;
                     // later rows are saved unchanged.
                     foreach (var row2 in NewValues)
                     {
                         row2.Values[0] = "A.C.A";
                         row2.Values[1] = "Results";
                         row2.Values[2] = this.Account.Code;
                         row2.Values[3] = this.Account.Id;

                         index++;

                         if (index > Session.TargetLimit) break;
                     }

                     utilSql.CsvToSql(NewValues);
                     utilSql.SaveToCSV(NewValues, FilePath);
                     this.AddLog("行", "保存到文件", bold: true);
                 }
             });
        }
        /// <summary>
        /// Ends the run completely: clears the flag, stops the log and result views, starts
        /// disposing the driver without awaiting it, and disposes the browser.
        /// </summary>
        public void Stop()
        {
            Session.IsProcessing = false;
            this.Log?.Stop();
            Result?.Stop();
            Driver?.DisposeAsync();
            Browser?.DisposeBrowser();
        }
        public void ResetCount()
        {
            this.CountNewMessage = 0;
        }

        private Sunny.UI.UISplitContainer MainContainer;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabProcess;
        private System.Windows.Forms.TabPage TabResultPage;
        private System.Windows.Forms.TabPage TabLogs;
        private Sunny.UI.UIButton BtnProses;
        private Sunny.UI.UICheckBox IsLoadImages;
        private Sunny.UI.UIButton BtnExportToExcel;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UILabel LblLimitResults;
        /// <summary>
        /// Its text mirrors Session.TargetLimit through LimitResults_TextChanged and is read back
        /// when SaveSession runs.
        /// </summary>
        private Sunny.UI.UITextBox LimitResults;
        private Sunny.UI.UILabel LblData;
        private Sunny.UI.UICheckBox IsDebug;
        private Sunny.UI.UIButton BtnActions;
        private Sunny.UI.UIProcessBar Progres;
        private Sunny.UI.UIButton BtnOtherOptions;
        private Sunny.UI.UIProgressIndicator Waiting;
        /// <summary>
        /// A Windows Forms timer, so TimerWaiting_Tick already runs on the UI thread, and it resets
        /// its own Interval on every tick.
        /// </summary>
        private System.Windows.Forms.Timer TimerWaiting;
        /// <summary>
        /// Its text becomes Session.Category and is saved as the category name in column 5.
        /// </summary>
        private Sunny.UI.UIComboBox Category;
        private Sunny.UI.UILabel LblCategory;
        /// <summary>
        /// Hidden once clicked, so a resume cannot be started twice from the same button.
        /// </summary>
        private Sunny.UI.UIButton BtnContinue;
        private Sunny.UI.UILabel LblSaveToList;
        private Sunny.UI.UIComboTreeView SaveToList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UIContextMenuStrip MnActions;
        private System.Windows.Forms.ToolStripMenuItem MnClearCache;
        private System.Windows.Forms.ToolStripMenuItem MnTest;
    }
}
