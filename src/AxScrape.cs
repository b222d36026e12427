/*
 * A results control with a tab strip of one tab per TabResult name above a single list of Lead
 * rows, where each item is tagged with its Lead. Double-clicking a row raises OpenUrl with the
 * lead's URL. The context menu raises HomeMouseClick or HomeClicked once per selected lead, or
 * selects everything and raises _PilihSemua. Changing the tab raises _TabResult. Rows are added
 * through Ui so they change on the window's thread. ExportData saves the leads as an Excel
 * workbook in the data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;
using Sunny.UI;

namespace Obsalin
{
    // the results of a tool window: the leads under a strip of TabResult tabs
    public class AxScrape : UserControl
    {
        /// <summary>
        /// Delegates of this type are gathered in AddRequiredColumns, and the extension below names
        /// each one by its method.
        /// </summary>
        public delegate void AddRequiredColumn(TAHomesFamilyDetailInput data);
        public delegate void LeadEventHandler(object sender, EventArgs e, Lead item);
        public delegate void TabResultEventHandler(object sender, EventArgs e, TabResult tabRes);

        public class Pager
        {
            public Control ActivePage;
        }

        /// <summary>
        /// The tabs hold no pages of their own content. The one list below serves every tab.
        /// </summary>
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, GridLines = true };
        private List<Lead> datas = new List<Lead>();

        public event EventHandler<string> OpenUrl;
        public event LeadEventHandler HomeMouseClick;
        public event LeadEventHandler HomeClicked;
        public event TabResultEventHandler _TabResult;
        public event TabResultEventHandler _PilihSemua;

        public Pager Pag { get; } = new Pager();
        public List<AddRequiredColumn> AddRequiredColumns { get; } = new List<AddRequiredColumn>();
        public bool AdaPerubahan { get; set; }
        public int Count => datas.Count;
        /// <summary>
        /// RowCount is one more than the lead count, while MaxIndex equals it: with 5 leads they
        /// give 6 and 5.
        /// </summary>
        public int RowCount => datas.Count + 1;
        public int MaxIndex => datas.Count;
        public int RowsCount => datas.Count;

        public AxScrape()
        {
            // Seven columns run from Name to Url, and View resizes only the first five.
            foreach (string c in new[] { "Name", "Phone", "Address", "City", "State", "Price", "Url" }) list.Columns.Add(c, 150);
            // Tab and TabResult(tab) treat a tab's index as its enum value, which holds while the
            // values run 0, 1, 2 in order.
            foreach (string t in Enum.GetNames(typeof(TabResult))) tabs.TabPages.Add(t);
            tabs.SelectedIndexChanged += (s, e) => _TabResult?.Invoke(this, e, Tab);
            list.DoubleClick += (s, e) =>
            {
                // The Tag set by Row carries the Lead back. Having no selection, or a lead with no
                // Url, raises nothing.
                var lead = list.SelectedItems.Count > 0 ? (Lead)list.SelectedItems[0].Tag : null;
                if (!string.IsNullOrEmpty(lead?.Url)) OpenUrl?.Invoke(this, lead.Url);
            };
            list.ContextMenuStrip = new ContextMenuStrip();
            // Add and Remove raise their event once for each selected lead, through Raise.
            list.ContextMenuStrip.Items.Add("Add", null, (s, e) => Raise(HomeMouseClick, e));
            list.ContextMenuStrip.Items.Add("Remove", null, (s, e) => Raise(HomeClicked, e));
            list.ContextMenuStrip.Items.Add("Select all", null, (s, e) =>
            {
                foreach (ListViewItem i in list.Items) i.Selected = true;
                _PilihSemua?.Invoke(this, e, Tab);
            });
            Controls.Add(list);
            Controls.Add(tabs);
        }

        public List<Lead> Datas
        {
            get => datas;
            set
            {
                // A null assignment is stored as an empty list.
                datas = value ?? new List<Lead>();
                Ui(() =>
                {
                    list.BeginUpdate();
                    list.Items.Clear();
                    list.Items.AddRange(datas.Select(Row).ToArray());
                    list.EndUpdate();
                });
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and Math.Max maps that to the first tab.
        /// </summary>
        private TabResult Tab => (TabResult)Math.Max(0, tabs.SelectedIndex);

        public void AddData(Lead lead)
        {
            Ui(() =>
            {
                // The lead and its row are added together inside Ui, and AdaPerubahan is set.
                datas.Add(lead);
                list.Items.Add(Row(lead));
                AdaPerubahan = true;
            });
        }

        // rows are shown as they come: nothing runs that needs stopping
        public void Stop()
        {
        }

        // CT holds no texts for these columns: they stay as they are
        public void Translate()
        {
        }

        public void ExportData(string name)
        {
            // With no leads, only a tip is shown and no file is written.
            if (datas.Count == 0)
            {
                UIMessageTip.Show("Nothing to export");
                return;
            }
            Directory.CreateDirectory(App.PathData);
            // The file is named after name plus a timestamp in seconds, as in
            // Leads_yyyyMMdd_HHmmss.xlsx. Two exports of one name in the same second share a path.
            string path = Path.Combine(App.PathData, $"{name}_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx");
            // ToList hands MiniExcel its own copy of the lead list.
            MiniExcel.SaveAs(path, datas.ToList());
            UIMessageTip.ShowOk(path);
        }

        public void TabResult(TabResult tab)
        {
            // Setting a different index raises SelectedIndexChanged, and through it _TabResult.
            tabs.SelectedIndex = (int)tab;
        }

        /// <summary>
        /// Widths apply only from Name to State, so Price and Url keep theirs. A lead that is not
        /// in the list leaves the selection as it was. Otherwise it becomes the only selected item
        /// and is scrolled into view.
        /// </summary>
        public void View(TabResultColumns widths, Lead lead)
        {
            list.Columns[0].Width = widths.Name;
            list.Columns[1].Width = widths.Phone;
            list.Columns[2].Width = widths.Address;
            list.Columns[3].Width = widths.City;
            list.Columns[4].Width = widths.State;
            // Items are matched to the lead by reference through their Tag.
            var item = list.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag == lead);
            if (item == null) return;
            list.SelectedItems.Clear();
            item.Selected = true;
            item.EnsureVisible();
        }

        private void Raise(LeadEventHandler handler, EventArgs e)
        {
            // The selected leads are copied to a list before any handler runs. The sender passed
            // is the current TabResult, not this control.
            foreach (var lead in list.SelectedItems.Cast<ListViewItem>().Select(i => (Lead)i.Tag).ToList()) handler?.Invoke(Tab, e, lead);
        }

        /// <summary>
        /// Tag ties the item to its Lead for double-click, Raise and View.
        /// </summary>
        private static ListViewItem Row(Lead l) => new ListViewItem(new[] { l.Name, l.Phone, l.Address, l.City, l.State, l.Price, l.Url }) { Tag = l };

        // the list is changed on the window's thread, whether or not this control has its handle yet
        private void Ui(Action a)
        {
            Control ui = IsHandleCreated ? this : FindForm();
            if (ui != null && ui.IsHandleCreated && ui.InvokeRequired) ui.Invoke(a);
            else a();
        }
    }

    public static class AxScrapeExtensions
    {
        /// <summary>
        /// Column gives the name of the method the delegate points to: a delegate made from method
        /// M gives "M".
        /// </summary>
        extension(AxScrape.AddRequiredColumn a)
        {
            public string Column => a.Method.Name;
        }
    }
}
