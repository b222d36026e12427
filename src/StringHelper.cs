using System;
using System.Linq;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string Left(string text, int n) => text.Substring(0, Math.Min(Math.Max(n, 0), text.Length));

        public static string Right(string text, int n) => text.Substring(text.Length - Math.Min(Math.Max(n, 0), text.Length));

        // The text between the first start and the next end after it, else "".
        public static string GetBetween(string text, string start, string end)
        {
            int i = text.IndexOf(start, StringComparison.Ordinal);
            if (i < 0) return "";
            i += start.Length;
            int j = text.IndexOf(end, i, StringComparison.Ordinal);
            return j < 0 ? "" : text.Substring(i, j - i);
        }

        // Puts the phone's digits, right-aligned, into the X slots of format ("+61 XXX XXX XXX"); "" when
        // the number, without leading zeros and the format's country digits, starts with none of the
        // allowed initials (space-separated). An empty format answers the digits.
        public static string FormatPhone(string phone, string format, string filterInitials)
        {
            var digits = new string((phone ?? "").Where(char.IsDigit).ToArray());
            format ??= "";
            var country = new string(format.Where(char.IsDigit).ToArray());
            var national = digits.TrimStart('0');
            if (country != "" && national.StartsWith(country)) national = national.Substring(country.Length);
            var initials = (filterInitials ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (initials.Length > 0 && !initials.Any(national.StartsWith)) return "";
            if (format == "") return digits;
            var rs = new StringBuilder();
            int k = national.Length;
            for (int i = format.Length - 1; i >= 0; i--)
            {
                if (format[i] != 'X') rs.Insert(0, format[i]);
                else if (k > 0) rs.Insert(0, national[--k]);
            }
            return national.Substring(0, k) + rs;
        }
    }
}
