/*
 * Prepares rows and writes them as CSV. CsvToSql numbers the rows and pads them to one length;
 * SaveToCSV then writes each row as a comma-joined line.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Obsalin
{
    public static class utilSql
    {
        // Numbers the rows (1-based) and pads each to the widest row.
        public static void CsvToSql(List<DrRow> rows)
        {
            // The empty-list guard matters because Max throws on an empty list.
            int width = rows.Count == 0 ? 0 : rows.Max(x => x.Values.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                // For example, rows with 3, 1 and 2 values become Ids 1, 2 and 3, each holding 3
                // values.
                rows[i].Id = i + 1;
                while (rows[i].Values.Count < width) rows[i].Values.Add("");
            }
        }

        public static void SaveToCSV(List<DrRow> rows, string path)
        {
            // Creates the folder first; a bare file name resolves under the current directory.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, string.Concat(rows.Select(r => string.Join(",", r.Values.Select(Quote)) + "\r\n")));
        }

        private static string Quote(string v)
        {
            v ??= "";
            // A value is quoted only if it holds a comma, quote or line break, so a"b is written
            // as "a""b".
            return v.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? v : "\"" + v.Replace("\"", "\"\"") + "\"";
        }
    }
}
