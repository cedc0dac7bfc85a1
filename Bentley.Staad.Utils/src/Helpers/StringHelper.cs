using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// String helpers, callable as static methods or as extension methods. Positions are zero-based
    /// and lengths past either end are cut to the string, so no call throws for an out-of-range
    /// position.
    /// </summary>
    public static class StringHelper
    {
        private static readonly string[] s_lineBreaks = { "\r\n", "\n", "\r" };

        /// <summary>
        /// True for null or "".
        /// </summary>
        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        /// <summary>
        /// Splits the text at CR LF, LF or CR. Empty lines are kept unless removeEmptyLines is set.
        /// </summary>
        public static IEnumerable<string> GetLines(string text, bool removeEmptyLines)
        {
            if (text == null)
                return Enumerable.Empty<string>();
            return text.Split(s_lineBreaks,
                removeEmptyLines ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        }

        /// <summary>
        /// Up to length characters from startIndex. For example, Mid("COLUMN", 2, 3) is "LUM".
        /// </summary>
        public static string Mid(this string text, int startIndex, int length)
        {
            if (string.IsNullOrEmpty(text) || startIndex >= text.Length || length <= 0)
                return string.Empty;
            if (startIndex < 0)
                startIndex = 0;
            return text.Substring(startIndex, Math.Min(length, text.Length - startIndex));
        }

        /// <summary>
        /// The rest of the text from startIndex on.
        /// </summary>
        public static string Mid(this string text, int startIndex)
        {
            return Mid(text, startIndex, int.MaxValue);
        }

        /// <summary>
        /// The text right of (and including) the character at index; the same as Mid(text, index).
        /// </summary>
        public static string RightOf(this string text, int index)
        {
            return Mid(text, index);
        }

        /// <summary>
        /// The first length characters.
        /// </summary>
        public static string Left(string text, int length)
        {
            return Mid(text, 0, length);
        }

        /// <summary>
        /// The last length characters; zero or a negative length gives "".
        /// </summary>
        public static string Right(string text, int length)
        {
            if (string.IsNullOrEmpty(text) || length <= 0)
                return string.Empty;
            return length >= text.Length ? text : text.Substring(text.Length - length);
        }

        /// <summary>
        /// Removes leading white space.
        /// </summary>
        public static string TrimLeft(string text)
        {
            return text?.TrimStart();
        }

        /// <summary>
        /// Raises the first character; the rest is left as it is.
        /// </summary>
        public static string FirstCharToUpper(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return char.ToUpperInvariant(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// Joins the words of the text (runs of letters and digits) with each word's first letter
        /// raised and the rest lowered. For example, "AISC 360-16" gives "Aisc36016".
        /// </summary>
        public static string ConvertToCamelCase(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var sb = new StringBuilder(text.Length);
            bool startOfWord = true;
            foreach (char c in text)
            {
                if (!char.IsLetterOrDigit(c))
                {
                    startOfWord = true;
                    continue;
                }
                sb.Append(startOfWord ? char.ToUpperInvariant(c) : char.ToLowerInvariant(c));
                startOfWord = false;
            }
            return sb.ToString();
        }
    }
}
