using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.Worksheet
{
    /// <summary>
    /// The highlighted records: their ids and rows. Adding without addToSelected replaces the
    /// highlighted ones.
    /// </summary>
    internal class MultipleHighlighting
    {
        public Dictionary<int, int> Items { get; } = new Dictionary<int, int>();

        public void AddItem(int rowIndex, int id, bool addToSelected = true)
        {
            if (!addToSelected)
            {
                Items.Clear();
            }
            Items[id] = rowIndex;
        }

        public void ClearItems(bool keepItems = false)
        {
            if (!keepItems)
            {
                Items.Clear();
            }
        }
    }
}
