using System;
using System.Globalization;

namespace Bentley.LorneRia.Data
{
    public static class CollectionsTools
    {
        /// <summary>
        /// A stored value as text: null gives an empty text, other values their invariant text.
        /// </summary>
        public static string ObjectAsString(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value is string text ? text : Convert.ToString(ValueCodec.ToText(value), CultureInfo.InvariantCulture);
        }
    }
}
