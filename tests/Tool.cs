/*
 * Opens the tool window for tests, reads and calls its non-public members by reflection, pumps its
 * messages until a condition holds, and clicks buttons on modal dialogs. Tests run one at a time
 * because all share the data folder that Open deletes and the open forms that Dialogs scans.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Obsalin;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>
    /// Opens the tool window as Program does, on a fresh data folder, and reaches its parts.
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// A fresh open deletes the data folder so a test starts with no saved files; fresh false
        /// reopens on what the last window wrote. Pump's result is ignored, so Open returns after
        /// 15 seconds even if the start button stays disabled.
        /// </summary>
        public static FrmAllhomesComAu Open(bool fresh = true)
        {
            if (fresh && Directory.Exists(App.PathData)) Directory.Delete(App.PathData, true);
            var frm = new FrmAllhomesComAu(SignIn.GetAccount(), new FrmMenu());
            frm.Show();
            Pump(() => Get<Control>(frm, "BtnProses").Enabled);
            return frm;
        }

        public static T Get<T>(object obj, string name)
        {
            var type = obj.GetType();
            // Fields win over properties; with neither, GetProperty's null throws
            // NullReferenceException, and a wrong T throws InvalidCastException.
            var f = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null) return (T)f.GetValue(obj);
            return (T)type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            // Looking up by name alone throws AmbiguousMatchException for an overloaded name;
            // protected methods such as OnDoubleClick are found too.
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        /// <summary>
        /// Runs the window's messages until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> done, int ms = 15000)
        {
            var until = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }
    }
}

namespace Obsalin.Tests
{
    /// <summary>
    /// Answers the next dialog that shows, by clicking its button with the given text.
    /// </summary>
    public static class Dialogs
    {
        public static void Answer(string button)
        {
            // A Windows Forms timer ticks on the message-loop thread, so it still fires inside
            // ShowDialog's modal loop; stopping at the first click makes each call answer one
            // dialog.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    var b = Find(f, button);
                    if (b == null) continue;
                    timer.Stop();
                    b.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        private static Button Find(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Searches depth-first; ampersands mark access keys, so "&Yes" matches Yes.
                if (c is Button b && b.Text.Replace("&", "") == text) return b;
                var found = Find(c, text);
                if (found != null) return found;
            }
            return null;
        }
    }
}
