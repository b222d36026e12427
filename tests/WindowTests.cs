/*
 * Tests the settings dialog and the main window: storing and checking settings, reset to defaults,
 * log and lead calls from a worker thread, form controls feeding the session, the target tree,
 * logout, the other-options menu and texts from CT. Dialogs.Answer is armed before actions that
 * show a modal dialog, which would otherwise block the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class WindowTests
    {
        [Fact]
        public void SettingsDialogStoresTheFieldsAndKeepsThePasswordEncrypted()
        {
            var frm = Tool.Open();
            var session = Tool.Get<AppSession>(frm, "Session");
            Dialogs.Answer("OK");
            var dlg = new FrmAllhomesComAuSetting(session);
            bool keptOpen = false;
            // Shown runs inside ShowDialog, which blocks until the dialog closes, so the fields
            // are filled here; the first OK click, with a non-number in IntervalDetailMax, is
            // expected to keep the dialog open, and the field is then cleared for the queued OK
            // answer.
            dlg.Shown += (s, e) =>
            {
                Tool.Get<TextBox>(dlg, "Password").Text = "secret";
                Tool.Get<TextBox>(dlg, "IntervalListMin").Text = "";
                Tool.Get<ComboBox>(dlg, "PhoneFormat").SelectedIndex = 0;
                Tool.Get<TextBox>(dlg, "FilterPhoneInitial").Text = "4 5";
                Tool.Get<TextBox>(dlg, "IntervalDetailMax").Text = "five";
                Tool.Get<Button>(dlg, "btnOK").PerformClick();
                keptOpen = dlg.DialogResult == DialogResult.None;
                Tool.Get<TextBox>(dlg, "IntervalDetailMax").Text = "";
            };
            dlg.ShowDialog();
            Assert.True(keptOpen);
            Assert.True(dlg.IsOK);
            // Left empty, IntervalListMin and IntervalDetailMax are expected to take 10 and 5; the
            // password should be stored encrypted and decrypt to the typed text.
            Assert.Equal(10, session.Cfg.IntervalListMin);
            Assert.Equal(5, session.Cfg.IntervalDetailMax);
            Assert.Equal("4 5", session.Cfg.FilterPhoneInitial);
            Assert.NotEqual("secret", session.Cfg.Password);
            Assert.Equal("secret", session.Cfg.Password.DecryptRSA(""));
            Assert.StartsWith("4XXXXXXXXX ✔ 5XXXXXXXXX 做", Tool.Get<Label>(dlg, "FilterPhoneInitialInfo").Text);
            frm.Close();
        }

        [Fact]
        public void LogRowsAndLeadsFromAWorkerAreAddedOnTheWindowThread()
        {
            var frm = Tool.Open();
            var log = Tool.Get<AxLog>(frm, "Log");
            var result = Tool.Get<AxScrape>(frm, "Result");
            int logs = log.Datas.Count;
            // The worker's calls are expected to wait on the window thread, so while this thread
            // does not pump, the worker cannot finish within a second and no log row is added.
            var worker = System.Threading.Tasks.Task.Run(() =>
            {
                frm.AddLog("from a worker", "Test");
                result.AddData(new Lead { ExtId = "w" });
            });
            Assert.False(worker.Wait(1000));
            Assert.Equal(logs, log.Datas.Count);
            // Pumping lets those calls run, after which one new log row and one lead are expected.
            Assert.True(Tool.Pump(() => worker.IsCompleted));
            Assert.Equal(logs + 1, log.Datas.Count);
            Assert.Single(result.Datas);
            frm.Close();
        }

        [Fact]
        public void SettingsResetPutsTheDefaultsBack()
        {
            // Built without a main window; reset should discard these values and show the
            // defaults, 5 and an empty user name.
            var session = new AppSession("", "", new AppSettings { IntervalDetailMax = 99, Username = "me" });
            var dlg = new FrmAllhomesComAuSetting(session);
            dlg.Show();
            Tool.Get<Button>(dlg, "BtnReset").PerformClick();
            Assert.Equal("5", Tool.Get<TextBox>(dlg, "IntervalDetailMax").Text);
            Assert.Equal("", Tool.Get<TextBox>(dlg, "Username").Text);
            dlg.Close();
        }

        [Fact]
        public void FormControlsSetTheSession()
        {
            var frm = Tool.Open();
            var session = Tool.Get<AppSession>(frm, "Session");
            var limit = Tool.Get<TextBox>(frm, "LimitResults");
            limit.Text = "3";
            // Non-numeric text is expected to leave the last valid limit, 3, in the session.
            limit.Text = "abc";
            Assert.Equal(3, session.TargetLimit);
            // The two check boxes are expected to reach the browser's config too; choosing a
            // category copies its text to the session without starting a run.
            Tool.Get<CheckBox>(frm, "IsDebug").Checked = true;
            Assert.True(session.IsDebug);
            Assert.True(Tool.Get<AxBrowser>(frm, "Browser").Cfg.IsDebug);
            Tool.Get<CheckBox>(frm, "IsLoadImages").Checked = true;
            Assert.True(Tool.Get<AxBrowser>(frm, "Browser").Cfg.IsAllowImages);
            var category = Tool.Get<ComboBox>(frm, "Category");
            category.SelectedIndex = 2;
            Assert.Equal(category.Text, session.Category);
            Assert.False(session.IsProcessing);
            frm.Close();
        }

        [Fact]
        public void TargetsTreeLogsTheCheckedTargetsOfTheSelectedNode()
        {
            var frm = Tool.Open();
            var tree = Tool.Get<TreeView>(frm, "treeTargetColumn");
            // The first double-click hits the tree as opened; after two children are added, only
            // the checked one's id should be logged as a category, its quotes stripped.
            Tool.Call(tree, "OnDoubleClick", EventArgs.Empty);
            var root = tree.Nodes[0];
            root.Nodes.Add(new TreeNode("a") { Tag = new LeadTarget("'a1'", "a", "", "", ""), Checked = true });
            root.Nodes.Add(new TreeNode("b") { Tag = new LeadTarget("b1", "b", "", "", "") });
            Tool.Call(tree, "OnDoubleClick", EventArgs.Empty);
            var log = Tool.Get<AxLog>(frm, "Log").Datas;
            Assert.Contains(log, x => x.Category == "a1");
            Assert.DoesNotContain(log, x => x.Category == "b1");
            frm.Close();
        }

        [Fact]
        public void LogoutAsksAndCloses()
        {
            var frm = Tool.Open();
            // No keeps the window open; Yes closes it and should leave the account's folder under
            // Users in place.
            Dialogs.Answer("No");
            Tool.Get<Button>(frm, "BtnClearUser").PerformClick();
            Assert.True(frm.Visible);
            Dialogs.Answer("Yes");
            Tool.Get<Button>(frm, "BtnClearUser").PerformClick();
            Assert.True(frm.IsDisposed || !frm.Visible);
            Assert.True(Directory.Exists(Path.Combine(App.PathData, "Users", SignIn.GetAccount().Email)));
        }

        [Fact]
        public void OtherOptionsStopsSavesAndExits()
        {
            var frm = Tool.Open();
            // The answer names the option button the menu is expected to show; after it the window
            // closes, one session row is saved, and a log entry in the category below appears but
            // none starting with Config Saving.
            Dialogs.Answer("停止提取后立即退出会话");
            Tool.Get<Button>(frm, "BtnOtherOptions").PerformClick();
            Assert.True(Tool.Pump(() => frm.IsDisposed || !frm.Visible));
            Assert.Single(File.ReadAllLines(Path.Combine(App.PathData, "活动设置.csv")));
            Assert.Contains(Tool.Get<AxLog>(frm, "Log").Datas, x => x.Category == "保存为文件");
            Assert.DoesNotContain(Tool.Get<AxLog>(frm, "Log").Datas, x => x.Category.StartsWith("Config Saving"));
        }

        [Fact]
        public void OtherOptionsSavesThePageAsHtmlInLogs()
        {
            var frm = Tool.Open();
            Dialogs.Answer("保存为HTML格式");
            Tool.Get<Button>(frm, "BtnOtherOptions").PerformClick();
            // The other option is expected to write exactly one Debug_*.html file into a Logs
            // folder under the data folder.
            Assert.True(Tool.Pump(() => Directory.Exists(Path.Combine(App.PathData, "Logs")) && Directory.GetFiles(Path.Combine(App.PathData, "Logs"), "Debug_*.html").Length == 1));
            frm.Close();
        }

        [Fact]
        public void TextsComeFromCT()
        {
            var frm = Tool.Open();
            // Texts of labels and tabs must equal the current CT values, in the window and the
            // settings dialog alike.
            Assert.Equal(BaseConfig<CT>.Current.Category, Tool.Get<Label>(frm, "LblCategory").Text);
            Assert.Equal(BaseConfig<CT>.Current.Logs, Tool.Get<TabPage>(frm, "TabLogs").Text);
            var dlg = new FrmAllhomesComAuSetting(Tool.Get<AppSession>(frm, "Session"));
            Assert.Equal(BaseConfig<CT>.Current.FilterBlockedUrls, Tool.Get<Label>(dlg, "LblFilterUrls").Text);
            frm.Close();
        }
    }
}
