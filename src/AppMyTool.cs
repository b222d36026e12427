using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Obsalin
{
    public class AppMyTool
    {
        // Starts the program file beside this program; reports a missing one.
        public void RunExe(string exeName, Account account)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
            if (!File.Exists(path))
            {
                MessageBox.Show("Program not found: " + path, exeName);
                return;
            }
            Process.Start(path);
        }
    }
}
