/*
 * Shared static helpers for the tool windows: a data folder beside the program, a CSV reader that
 * fills a DataTable, a code store keyed by tool and name, and a debug writer over Trace. GetCols
 * reads the file text and hands it to ReadCsv. IsiListKode and ProsesCode share the Codes
 * dictionary under one lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// Keys join the tool id and the name with a pipe: tool 3 and name "x" give "3|x".
        /// </summary>
        private static readonly Dictionary<string, string> Codes = new Dictionary<string, string>();

        public static List<Form> TranslateForms = new List<Form>();

        public static string PathData
        {
            get
            {
                // BaseDirectory normally ends with a separator, so appending gives <base>\Data.
                // The folder is created on every read.
                var path = AppDomain.CurrentDomain.BaseDirectory + "Data";
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string PathSessions => Path.Combine(PathData, "Sessions") + Path.DirectorySeparatorChar;

        // Fills dt with every row of PathData\<table>.csv (all strings); the callers filter by account.
        public static void GetCols(DataTable dt, string code, string id, string table)
        {
            // Reset drops old columns and rows alike, so a missing file leaves an empty table.
            dt.Reset();
            var path = Path.Combine(PathData, table + ".csv");
            if (!File.Exists(path)) return;
            foreach (var values in ReadCsv(File.ReadAllText(path)))
            {
                while (dt.Columns.Count < values.Count) dt.Columns.Add();
                // The loop above widens the table before each row is added: rows of 3 and then 5
                // values end with 5 columns.
                dt.Rows.Add(values.ToArray());
            }
        }

        /// <summary>
        /// Commas and newlines split cells and rows only outside quotes. A doubled quote inside
        /// quotes gives one quote. Carriage returns outside quotes are dropped. For example,
        /// a,"b""c" followed by CRLF gives one row [a, b"c].
        /// </summary>
        private static List<List<string>> ReadCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"') cell.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"') cell.Append(text[++i]);
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (c == ',' || c == '\n')
                {
                    row.Add(cell.ToString());
                    cell.Clear();
                    if (c == '\n')
                    {
                        rows.Add(row);
                        row = new List<string>();
                    }
                }
                else if (c != '\r') cell.Append(c);
            }
            // A last line without a trailing newline is kept. Text that ends in a newline adds no
            // empty row, and empty text gives no rows.
            if (cell.Length > 0 || row.Count > 0)
            {
                row.Add(cell.ToString());
                rows.Add(row);
            }
            return rows;
        }

        // Development mode: the tool stores a code under a name, ProsesCode answers it.
        public static void IsiListKode(int toolId, int n, string name, string code)
        {
            // A second call with the same tool and name overwrites the stored code.
            lock (Codes) Codes[toolId + "|" + name] = code;
        }

        public static string ProsesCode(int toolId, string name)
        {
            // An unknown key gives an empty string, not null.
            lock (Codes) return Codes.TryGetValue(toolId + "|" + name, out var code) ? code : "";
        }

        public static void Debug(string message, string category) => Trace.WriteLine(message, category);
    }
}
