/*
 * Replaces each of several characters or substrings with one shared value, and maps empty strings
 * to null.
 */
using System.Text;

namespace CyneLor.SignAndGo.Extensions
{
    public static class StringExtensions
    {
        public static string Replace(this string self, char with, params char[] these)
        {
            var builder = new StringBuilder(self);
            foreach (var item in these)
                builder.Replace(item, with);
            return builder.ToString();
        }

        public static string Replace(this string self, string with, params string[] these)
        {
            var builder = new StringBuilder(self);
            // Items apply in order, so later items also match inserted text: "a" with "ab" for
            // "a","b" gives "ab", then "aab".
            foreach (var item in these)
                builder.Replace(item, with);
            return builder.ToString();
        }

        public static string NullIfEmpty(this string self)
        {
            return string.IsNullOrEmpty(self) ? null : self;
        }
    }
}
