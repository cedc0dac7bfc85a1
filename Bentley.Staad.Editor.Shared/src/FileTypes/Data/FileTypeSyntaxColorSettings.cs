/*
 * Keeps a name-keyed table of syntax color entries, each with a display text and a color string.
 * AddSyntaxColorItem is the only method that creates entries; SetSyntaxColor only recolors an
 * existing entry and ignores unknown names.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.Editor.Shared.FileTypes.Data
{
    public class FileTypeSyntaxColorSettings
    {
        public class SyntaxColorItem
        {
            public string Name { get; set; }

            public string DisplayText { get; set; }
            
            public string ColorValue { get; set; }
        }

        public FileTypeSyntaxColorSettings()
        {
            SyntaxColors = new Dictionary<string, SyntaxColorItem>();
        }

        /// <summary>
        /// Keys use the default, case-sensitive string comparison, so "Keyword" and "keyword" are
        /// separate entries.
        /// </summary>
        private Dictionary<string, SyntaxColorItem> SyntaxColors { get; set; }

        public IEnumerable<SyntaxColorItem> GetSyntaxColorItemList()
        {
            // ToList returns a new list, but its items are the stored objects, so changing an
            // item's ColorValue through it changes the settings.
            return SyntaxColors.Values.ToList();
        }

        public bool IsValidSyntaxType(string syntaxTypeKey)
        {
            return (SyntaxColors.ContainsKey(syntaxTypeKey));
        }

        public void SetSyntaxColor(string syntaxTypeName, string syntaxTypeColor)
        {
            // If already exists replace
            if (SyntaxColors.ContainsKey(syntaxTypeName))
            {
                SyntaxColors[syntaxTypeName].ColorValue = syntaxTypeColor;
            }
        }

        public SyntaxColorItem GetSyntaxColorItem(string syntaxTypeName)
        {
            // An unknown name throws KeyNotFoundException; check IsValidSyntaxType first when the
            // name may be absent.
            return SyntaxColors[syntaxTypeName];
        }

        public void AddSyntaxColorItem(string syntaxTypeName, string syntaxTypeColor, string syntaxTypeDisplayText)
        {
            // If already exists replace
            if (SyntaxColors.ContainsKey(syntaxTypeName))
            {
                // For an existing name only the color changes; the original DisplayText is kept
                // and the new display text is dropped.
                SyntaxColors[syntaxTypeName].ColorValue = syntaxTypeColor;
                return;
            }

            // Add new item
            SyntaxColors.Add(syntaxTypeName,
                new SyntaxColorItem() {Name = syntaxTypeName, DisplayText = syntaxTypeDisplayText, ColorValue = syntaxTypeColor});
        }
    }
}
