/*
 * Starts the app with one window: an FrmAllhomesComAu given the signed-in account and a new
 * FrmMenu.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmAllhomesComAu(SignIn.GetAccount(), new FrmMenu()));
        }
    }
}
