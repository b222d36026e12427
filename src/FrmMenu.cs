using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The menu program's side that a tool calls: the result counters of each account, the data
    /// folder, and showing a tool as its child.
    /// </summary>
    public class FrmMenu
    {
        public Dictionary<string, string> Counters { get; } = new Dictionary<string, string>();

        public string fullDataUrls => App.PathData;

        public void AddToCounter(Account account, string count) => Counters[account.Code] = count;

        public void UpdateAccountData(Account account, string count) => Counters[account.Code] = count;

        public void TampilkanAsChild(Form sender, Form child) => child.Show();
    }
}
