/*
 * The part of the tool window that drives one run. Start shows progress, runs the list pass, shows
 * the collected targets in a tree, and then runs the detail pass if the session is still
 * processing. An error from either pass is caught and logged with the step it happened in. Start
 * then finishes on the window's thread in every case. AddToMyList merges the session's results
 * into the account table's CSV file and writes the whole file back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using Sunny.UI;

namespace Obsalin
{
    /// <summary>
    /// The window's members that its other parts use: the run itself, the data tables and the
    /// state of the list and detail passes.
    /// </summary>
    public partial class FrmAllhomesComAu
    {
        private readonly ToolConfig Cfg = new ToolConfig();
        private readonly DataTable dt = new DataTable();
        private DrRow RowToSave = new DrRow();
        private Stopwatch Watcher = new Stopwatch();
        private string ProfilePath = "Profile";
        /// <summary>
        /// A speed factor that starts at 1. SubMilliseconds lowers it to no less than 0.1.
        /// </summary>
        public double LoadingPageSpeed = 1;
        private bool Abort = false;
        private bool ProcessHadFinish = false;
        private bool DetailHadFinish = false;
        private bool IsLowEndPc = false;
        private int DetailCounter = 0;
        private int PagesHadRead = 0;
        private int CurrentResultPageNumber = 1;
        private Action<string> error;
        private dynamic detailinp;
        private Task SavingTask = Task.CompletedTask;

        private string CategoryChannelId => Convert.ToString(ToolId);
        private CoreWebView2 _cw => Browser?.WebView.CoreWebView2;
        private bool Stopped => !Session.IsProcessing;

        /// <summary>
        /// One run: the list pass collects the targets, then the detail pass reads each of them.
        /// </summary>
        public async Task Start()
        {
            // step records how far the run got: 1 through the list pass and the target tree, and 2
            // during the detail pass. An error is logged as "(1) message" or "(2) message".
            int step = 0;
            try
            {
                step = 1;
                // Progress runs from 0 to Session.TargetLimit. Invoke moves the call onto the
                // window's thread.
                Invoke(new Action(() => ShowProgressBar(Session.TargetLimit, 0)));
                ShowWaiting(5);
                AddLog(BaseConfig<CT>.Current.GetList, "Info");
                await ScrapeList();
                Invoke(new Action(ShowTargets));
                step = 2;
                // A stop during the list pass skips the detail pass.
                if (Session.IsProcessing) await Scrape();
            }
            catch (Exception ex)
            {
                AddLog($"({step}) {ex.Message}", "Error", true);
            }
            // Runs after success and after a logged error alike, so the waiting indicator and the
            // finished state are handled either way.
            Invoke(new Action(() =>
            {
                StopWaiting();
                FinishProcess();
            }));
        }

        public void Stop(string reason)
        {
            Stop();
            AddLog(reason, "Info");
        }

        /// <summary>
        /// Forwards Message, Category and AddToDebug to the three-argument AddLog.
        /// </summary>
        public void AddLog(string Message, string Category, bool bold, bool AddToDebug = true) => AddLog(Message, Category, AddToDebug);

        public void AddLog(string Message, string Category, bool AddToDebug, bool ShowWaiting, UIProgressIndicator waiting)
        {
            AddLog(Message, Category, AddToDebug);
            // The indicator takes the category as its text and is changed only through Invoke.
            if (ShowWaiting) Invoke(new Action(() =>
            {
                waiting.Text = Category;
                waiting.Visible = true;
            }));
        }

        /// <summary>
        /// Passes an empty text and inSecond to the two-argument overload, on the window's thread.
        /// </summary>
        public void ShowWaiting(int inSecond) => Invoke(new Action(() => ShowWaiting("", inSecond)));

        private string _p(string text) => text;

        private string GetCategoryName(string category) => category ?? "";

        private void ToggleAllDebug(bool isDebug)
        {
            IsDebug.Checked = isDebug;
            Html.Visible = isDebug;
        }

        private void HandleOnNextPage()
        {
            // The flag is cleared before Session.Page grows by one. A second call does nothing
            // until the flag is set again.
            if (!Session.PageInfo.IsOnNextPage) return;
            Session.PageInfo.IsOnNextPage = false;
            Session.Page += 1;
        }

        /// <summary>
        /// Shows the targets of the list pass in the targets tree, under one node.
        /// </summary>
        private void ShowTargets()
        {
            // The tree is rebuilt from scratch: one root named after the tool, with one child per
            // target. Each child is labelled by the target's name, or by its URL when the name is
            // null, and tagged with the target.
            treeTargetColumn.Nodes.Clear();
            var root = treeTargetColumn.Nodes.Add(ToolName);
            foreach (var t in Session.Targets) root.Nodes.Add(new System.Windows.Forms.TreeNode(t.Name ?? t.Url) { Tag = t });
            root.Expand();
            treeTargetColumn.SelectedNode = root;
        }

        private void MenuChecked(MenuItem item) => item.IsChecked = true;

        /// <summary>
        /// Adds the results to each list checked in SaveToList, once per lead.
        /// </summary>
        public async Task AddToMyList()
        {
            // Only the SaveToList text serves as a list name. An empty text gives no lists, but
            // the table is still read and written back unchanged.
            var lists = new[] { SaveToList.Text }.Where(x => x != "").ToList();
            await Task.Factory.StartNew(() =>
            {
                // GetCols resets dt and fills it from the whole table file, rows of every account
                // included.
                App.GetCols(dt, Account.Code, Account.Id, Session.ObsalinTableName);
                // Every existing row is kept as strings, so the file is written back with the old
                // rows first and the new ones after them.
                var NewValues = dt.Rows.Cast<DataRow>().Select(dr => new DrRow { Values = dr.ItemArray.Select(x => Convert.ToString(x)).ToList() }).ToList();
                // A result is added to a list only when no row has that list at index 1 and its
                // ExtId at index 4, and rows of 4 or fewer values never match. Each added row is
                // seen by the next check, so two results with one ExtId give one row per list. New
                // rows hold a fixed first value, then list, account code, account id, ExtId, name,
                // phone, address, city, state and url.
                foreach (var list in lists)
                    foreach (var d in Session.Results.Where(x => !NewValues.Any(y => y.Values.Count > 4 && y.Values[1] == list && y.Values[4] == x.ExtId)))
                        NewValues.Add(new DrRow().Initiate(new[] { "A.C.A", list, Account.Code, Account.Id, d.ExtId, d.Name, d.Phone, d.Address, d.City, d.State, d.Url }));
                utilSql.CsvToSql(NewValues);
                // The file is rewritten in full at the same path GetCols read, since Cfg.PathData
                // is App.PathData.
                utilSql.SaveToCSV(NewValues, Cfg.PathData + $@"\{Session.ObsalinTableName}.csv");
                // The log message is the saved list names joined by commas.
                AddLog(string.Join(", ", lists), BaseConfig<CT>.Current.SaveToList);
            });
        }

        private void Instance(Action action) => action();

        private bool IsOverload() => false;

        /// <summary>
        /// Each call lowers the factor by ms/1000 but never below 0.1: from 1, SubMilliseconds(300)
        /// gives 0.7, and a further 700 gives 0.1.
        /// </summary>
        private void SubMilliseconds(int ms) => LoadingPageSpeed = Math.Max(0.1, LoadingPageSpeed - ms / 1000.0);

        private int GetCurrentResultPageNumber() => Session.Page;

        private void SaveFrm() => SaveSession();

        /// <summary>
        /// ExecuteScriptAsync returns the script's result as JSON, which is parsed into a dynamic
        /// value, with objects as JObject.
        /// </summary>
        private async Task<dynamic> Js(string script) => Newtonsoft.Json.JsonConvert.DeserializeObject(await Browser.WebView.ExecuteScriptAsync(script));

        private IEnumerable<ListingLink> ReadListings(string html) => Enumerable.Empty<ListingLink>();

        /// <summary>
        /// Each target gets the id as a string, the listing's name and URL, the tool code and the
        /// session's search keyword.
        /// </summary>
        private void AddToList(ListingLink item, int id)
        {
            Session.Targets.Add(new LeadTarget(Convert.ToString(id), item.Name, item.Url, ToolCode, Session.SearchKeyword));
        }
    }

    /// <summary>
    /// One listing that the list pass read from a result page.
    /// </summary>
    public class ListingLink
    {
        public string Name { get; set; }
        public string Url { get; set; }
    }

    public class ToolConfig
    {
        public int ChunkSize { get; set; } = 20;
        public string ToolCodeName { get; set; } = "Obsalin";
        public string PathData => App.PathData;
    }

    public static class Plugin
    {
        public const string Kd = "894";
    }

    public static class Env
    {
        public static bool IsDev { get; set; }
    }
}
