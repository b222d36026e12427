/*
 * String, list, number and date helpers written as extension methods, plus RSA encryption of text.
 * EncryptRSA and DecryptRSA each get a provider from Rsa. Rsa loads a 2048-bit key pair from
 * rsa.xml in App.PathData, or writes a new pair there on first use. Text encrypted on one run can
 * therefore be decrypted on a later run only while that file stays unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class ObsalinExtension
    {
        /// <summary>
        /// Year first with a 24-hour clock, so ordering these texts as strings also orders them by
        /// time.
        /// </summary>
        public const string ForSorting = "yyyy-MM-dd HH:mm:ss";

        public static bool IsNullOrEmpty(this string s) => string.IsNullOrEmpty(s);

        /// <summary>
        /// The same test as IsNullOrEmpty: text of only spaces counts as not empty.
        /// </summary>
        public static bool IsEmpty(this string s) => string.IsNullOrEmpty(s);

        /// <summary>
        /// True only for text that int.TryParse accepts: "12" and "-5" pass, while "1.5" and
        /// numbers beyond int range fail.
        /// </summary>
        public static bool IsNumber(this string s) => int.TryParse(s, out _);

        /// <summary>
        /// Values are removed in array order, so a removal can act on text left by an earlier one:
        /// "aabb" with ["ab"] gives "ab".
        /// </summary>
        public static string ReplaceByEmpty(this string s, string[] values) => values.Aggregate(s, (r, v) => r.Replace(v, ""));

        public static string[] Split(this string s, string separator, StringSplitOptions options = StringSplitOptions.None) =>
            s.Split(new[] { separator }, options);

        public static void RemoveWhere<T>(this List<T> list, Func<T, bool> predicate) => list.RemoveAll(x => predicate(x));

        /// <summary>
        /// Only ExtId is compared, so leads with different names but equal ExtId match, and two
        /// leads with null ExtId also match.
        /// </summary>
        public static bool Contain(this List<Lead> list, Lead item) => list.Any(x => x.ExtId == item.ExtId);

        /// <summary>
        /// Clamps the value: 5 in [0, 3] gives 3 and -1 gives 0. When min exceeds max, the result
        /// is min.
        /// </summary>
        public static double CapInRange(this double value, double min, double max) => Math.Max(min, Math.Min(max, value));

        public static DateTime GetDateMDT(this DateTime date) => date;

        // The value's property of that name, else the value's own text.
        public static string GetAttr(this object value, string name) =>
            value?.GetType().GetProperty(name)?.GetValue(value)?.ToString() ?? value?.ToString();

        // RSA with a key pair kept in PathData (created on first use); the key argument is not used.
        public static string EncryptRSA(this string text, string key)
        {
            // Uses PKCS#1 v1.5 padding (false). With a 2048-bit key, this limits the UTF-8 input
            // to 245 bytes.
            using (var rsa = Rsa()) return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), false));
        }

        /// <summary>
        /// Only text made by EncryptRSA with the same rsa.xml decrypts. After the key file is
        /// replaced, earlier ciphertext fails to decrypt.
        /// </summary>
        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa()) return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
        }

        private static RSACryptoServiceProvider Rsa()
        {
            var path = Path.Combine(App.PathData, "rsa.xml");
            var rsa = new RSACryptoServiceProvider(2048);
            // The file holds the private key (ToXmlString(true)), which DecryptRSA needs. When no
            // file exists yet, the freshly generated key is the one that gets saved.
            if (File.Exists(path)) rsa.FromXmlString(File.ReadAllText(path));
            else File.WriteAllText(path, rsa.ToXmlString(true));
            return rsa;
        }
    }
}
