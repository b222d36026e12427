using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    // The menu item of that name in a menu's items; IsChecked checks or unchecks it.
    public class MenuItem
    {
        public ToolStripMenuItem Item { get; }

        public MenuItem(ToolStripItemCollection items, string name)
        {
            Item = items.Find(name, true).OfType<ToolStripMenuItem>().FirstOrDefault();
        }

        public bool IsChecked
        {
            get => Item?.Checked == true;
            set
            {
                if (Item != null) Item.Checked = value;
            }
        }
    }
}
