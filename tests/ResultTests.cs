/*
 * Covers the result list: exporting leads to an xlsx file, opening and removing a lead from the
 * list's context menu on two result tabs, and the add and refresh buttons writing the list table
 * file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class ResultTests
    {
        /// <summary>
        /// Name and address are built from the id, so asserts can tell leads apart.
        /// </summary>
        private static Lead House(string id) => new Lead { ExtId = id, Name = "House " + id, Phone = "+61 412 345 678", Url = "https://example.test/" + id };

        [Fact]
        public void ExportWritesTheLeadsToAnXlsxAndNothingWithoutLeads()
        {
            var frm = Tool.Open();
            var export = Tool.Get<Button>(frm, "BtnExportToExcel");
            // With no leads, finishing is expected to keep the export button hidden, and calling
            // its handler directly writes no xlsx into the data folder that Open emptied.
            Tool.Call(frm, "FinishProcess");
            Assert.False(export.Visible);
            Tool.Call(frm, "BtnExportToExcel_Click", null, null);
            Assert.Empty(Directory.GetFiles(App.PathData, "*.xlsx"));
            Tool.Get<AxScrape>(frm, "Result").AddData(House("1"));
            Tool.Call(frm, "FinishProcess");
            export.PerformClick();
            var file = Directory.GetFiles(App.PathData, "*.xlsx").Single();
            Assert.Equal("House 1", MiniExcelLibs.MiniExcel.Query<Lead>(file).Single().Name);
            frm.Close();
        }

        [Fact]
        public void ALeadOpensInTheBrowserAndIsRemovedFromTheResultsOnAnotherTab()
        {
            var frm = Tool.Open();
            var result = Tool.Get<AxScrape>(frm, "Result");
            result.AddData(House("1"));
            result.AddData(House("2"));
            Tool.Get<TabControl>(frm, "Tab1").SelectedIndex = 1;
            var list = Tool.Get<ListView>(result, "list");
            list.Items[0].Selected = true;
            // OnDoubleClick is protected, so it is called by reflection; the browser should then
            // point at the selected lead's address.
            Tool.Call(list, "OnDoubleClick", System.EventArgs.Empty);
            Assert.Equal("https://example.test/1", Tool.Get<AxBrowser>(frm, "Browser").WebView.Source.AbsoluteUri);

            // The second menu item leaves both leads in the session on this tab, but after the
            // switch to the Datalengkapadadate tab it removes lead 1, the first row, from the
            // session and the list.
            list.ContextMenuStrip.Items[1].PerformClick();
            Assert.Equal(2, Tool.Get<AppSession>(frm, "Session").Results.Count);
            result.TabResult(TabResult.Datalengkapadadate);
            list = Tool.Get<ListView>(result, "list");
            list.Items[0].Selected = true;
            list.ContextMenuStrip.Items[1].PerformClick();
            Assert.Equal("2", Tool.Get<AppSession>(frm, "Session").Results.Single().ExtId);
            Assert.Equal(1, result.Count);
            frm.Close();
        }

        [Fact]
        public void AddToListAndRefreshWriteTheListTable()
        {
            var frm = Tool.Open();
            Tool.Get<AxScrape>(frm, "Result").AddData(House("1"));
            var add = Tool.Get<Button>(frm, "BtnAddList");
            var refresh = Tool.Get<Button>(frm, "BtnRefreshList");
            var file = Path.Combine(App.PathData, "实时更新数据.csv");
            var log = Tool.Get<AxLog>(frm, "Log");
            add.Enabled = refresh.Enabled = true;
            add.PerformClick();
            // Each add click is expected to log one SaveToList entry; counting 1 then 2 separates
            // the two writes, and the file still holds a single House 1 line after both.
            Assert.True(Tool.Pump(() => log.Datas.Count(x => x.Category == BaseConfig<CT>.Current.SaveToList) == 1));
            add.PerformClick();
            Assert.True(Tool.Pump(() => log.Datas.Count(x => x.Category == BaseConfig<CT>.Current.SaveToList) == 2));
            Assert.Contains("House 1", File.ReadAllLines(file).Single());
            // The file is replaced with a dummy row so the refresh is seen to rewrite it.
            File.WriteAllText(file, "x,y,z,w,1\r\n");
            refresh.PerformClick();
            Assert.True(Tool.Pump(() => log.Datas.Exists(x => x.Category == "保存到文件")));
            Assert.StartsWith("A.C.A,Results,", File.ReadAllText(file));
            frm.Close();
        }
    }
}
