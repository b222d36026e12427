/*
 * A list-view control that shows log entries as time, category and message rows, while datas keeps
 * the full Log records, including tool and data. AddData and the Datas setter route their list
 * changes through Ui. AddData also sets AdaPerubahan and can echo the message to App.Debug. OnLoad
 * raises LoadTable so the owner can fill the control. SaveToFile writes every record,
 * tab-separated, to a timestamped file under Data\Logs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    // the log rows of a tool window: time, category, message
    public class AxLog : UserControl
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
        private List<Log> datas = new List<Log>();

        public event EventHandler LoadTable;
        public bool AdaPerubahan { get; set; }
        public long DasboardTotalDownload { get; set; }
        public long DashboardUsageBandwidth { get; set; }

        public AxLog()
        {
            list.Columns.Add("Time", 140);
            list.Columns.Add("Category", 140);
            list.Columns.Add("Message", 800);
            Controls.Add(list);
        }

        public List<Log> Datas
        {
            get => datas;
            set
            {
                // A null assignment is stored as an empty list.
                datas = value ?? new List<Log>();
                Ui(() =>
                {
                    // Redrawing is held off while every row is replaced.
                    list.BeginUpdate();
                    list.Items.Clear();
                    list.Items.AddRange(datas.Select(Row).ToArray());
                    list.EndUpdate();
                });
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadTable?.Invoke(this, e);
        }

        public void AddData(string tool, string message, string category, bool addToDebug, string data)
        {
            var log = new Log { Time = DateTime.Now, Tool = tool, Message = message, Category = category, Data = data };
            Ui(() =>
            {
                // The record and its row are added together inside Ui.
                datas.Add(log);
                var item = list.Items.Add(Row(log));
                // Scrolls to the new row only while the list is visible.
                if (list.Visible) item.EnsureVisible();
                AdaPerubahan = true;
            });
            // The debug line is written on the calling thread, with the tool as its category.
            if (addToDebug) App.Debug(message, tool);
        }

        // rows are shown as they come: nothing runs that needs stopping
        public void Stop()
        {
        }

        public void Translate()
        {
            // Only the category column's header is translated, and a null text keeps the current
            // header.
            list.Columns[1].Text = BaseConfig<CT>.Current.Category ?? list.Columns[1].Text;
        }

        public void SaveToFile()
        {
            string dir = Path.Combine(App.PathData, "Logs");
            Directory.CreateDirectory(dir);
            // ToArray takes a snapshot of the records. A second save within the same second writes
            // to the same file name.
            File.WriteAllLines(Path.Combine(dir, $"Log_{DateTime.Now:yyyyMMdd_HHmmss}.txt"),
                datas.ToArray().Select(l => $"{l.Time:yyyy-MM-dd HH:mm:ss}\t{l.Tool}\t{l.Category}\t{l.Message}\t{l.Data}"));
        }

        /// <summary>
        /// The shown row leaves out tool and data, which stay only in the Log record.
        /// </summary>
        private static ListViewItem Row(Log l) => new ListViewItem(new[] { l.Time.ToString("yyyy-MM-dd HH:mm:ss"), l.Category, l.Message });

        // the list is changed on the window's thread, whether or not this control has its handle yet
        private void Ui(Action a)
        {
            // Before this control has a handle, the form is used to marshal the call. If neither
            // has a handle, the action runs on the caller's thread.
            Control ui = IsHandleCreated ? this : FindForm();
            if (ui != null && ui.IsHandleCreated && ui.InvokeRequired) ui.Invoke(a);
            else a();
        }
    }
}
