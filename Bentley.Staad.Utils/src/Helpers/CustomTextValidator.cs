using System.Globalization;
using System.Linq;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// Checks on words of input text, callable as static methods or as extension methods. Null or
    /// empty text passes none of them.
    /// </summary>
    public static class CustomTextValidator
    {
        /// <summary>
        /// A decimal number with optional sign, point and exponent, such as "-1.5" or "2E3",
        /// read with the invariant culture.
        /// </summary>
        public static bool IsNumber(this string text)
        {
            if (string.IsNullOrEmpty(text) || text.Any(char.IsWhiteSpace))
                return false;
            double value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Digits only, such as "25".
        /// </summary>
        public static bool IsNaturalNumber(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(c => c >= '0' && c <= '9');
        }

        /// <summary>
        /// Letters only.
        /// </summary>
        public static bool IsAlpha(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(char.IsLetter);
        }

        /// <summary>
        /// Letters and digits only.
        /// </summary>
        public static bool IsAlphaNumeric(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.All(char.IsLetterOrDigit);
        }

        /// <summary>
        /// Holds any white-space character.
        /// </summary>
        public static bool ContainsSpace(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.Any(char.IsWhiteSpace);
        }
    }
}
