/*
 * Joins strings with ';' separators, putting a '\' before each ';' and '\' inside an item, and
 * splits such text back into its items. For example, joining "a;b" and "c" gives a\;b;c, which
 * Split turns back into those two items.
 */
using System.Collections.Generic;
using System.Text;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// Joins texts into one with ';' between them ('\' escapes a ';' or '\' inside an item), and
    /// splits such a text back.
    /// </summary>
    internal static class TextList
    {
        public static string Join(IEnumerable<string> items)
        {
            var text = new StringBuilder();
            var first = true;
            foreach (var item in items)
            {
                if (!first)
                {
                    text.Append(';');
                }
                first = false;
                // A null item is written as an empty one.
                foreach (var c in item ?? string.Empty)
                {
                    if (c == ';' || c == '\\')
                    {
                        text.Append('\\');
                    }
                    text.Append(c);
                }
            }
            return text.ToString();
        }

        public static List<string> Split(string text)
        {
            var items = new List<string>();
            // Null or empty text gives no items, so joining a single empty item does not come back
            // as one item.
            if (string.IsNullOrEmpty(text))
            {
                return items;
            }
            var item = new StringBuilder();
            for (var i = 0; i < text.Length; i++)
            {
                // A '\' makes the next character literal; a '\' at the very end of the text is
                // kept as itself.
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    item.Append(text[++i]);
                }
                else if (text[i] == ';')
                {
                    items.Add(item.ToString());
                    item.Clear();
                }
                else
                {
                    item.Append(text[i]);
                }
            }
            // The last item is added even when empty, so text ending in ';' yields a final empty
            // item.
            items.Add(item.ToString());
            return items;
        }
    }
}
