/*
 * Describes a selectable item list: its title, the URI of the icon resources that each
 * SelectableItem's icon name refers to, and its records.
 */
using System.Collections;

namespace Bentley.LorneRia.Constructs.SelectableItemList
{
    public class SelectableItemListStructure
    {
        public SelectableItemListStructure(string title, string iconResourceUri, IEnumerable records)
        {
            Title = title;
            IconResourceUri = iconResourceUri;
            Records = records;
        }

        public string Title { get; private set; }

        public string IconResourceUri { get; private set; }

        /// <summary>
        /// Non-generic, so records of any type can be passed.
        /// </summary>
        public IEnumerable Records { get; private set; }
    }
}
