using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// The binding of an editor checking several entries: each entry's caption and whether it
    /// is checked; checking one writes the whole set.
    /// </summary>
    public class MultipleSelectionItemBind : BaseItemBind
    {
        private readonly IPropertyLinker<string[]> m_items;
        private readonly IPropertyLinker<int[]> m_selected;
        private readonly IPropertyLinker<KeyValuePair<string, bool>[]> m_pairs;

        /// <summary>
        /// This is the index form: captions plus the indices that are checked. The pair form below
        /// is used whenever its linker is set.
        /// </summary>
        public MultipleSelectionItemBind(Constructs.ControlArray.ControlArrayBaseItem item, IPropertyLinker<string[]> items, IPropertyLinker<int[]> selected)
            : base(item)
        {
            m_items = items;
            m_selected = selected;
        }

        public MultipleSelectionItemBind(Constructs.ControlArray.ControlArrayBaseItem item, IPropertyLinker<KeyValuePair<string, bool>[]> pairs)
            : base(item)
        {
            m_pairs = pairs;
        }

        public KeyValuePair<string, bool>[] Entries
        {
            get
            {
                if (m_pairs != null)
                {
                    return m_pairs.Value;
                }
                // Undefined counts as nothing checked. Example: captions {"A","B","C"} with
                // selected {2} give A false, B false, C true.
                int[] selected = IsUndefined ? new int[0] : m_selected.Value;
                return m_items.Value.Select((caption, index) => new KeyValuePair<string, bool>(caption, selected.Contains(index))).ToArray();
            }
        }

        /// <summary>
        /// index must lie within Entries, or the array access throws.
        /// </summary>
        public void SetChecked(int index, bool isChecked)
        {
            var entries = Entries;
            entries[index] = new KeyValuePair<string, bool>(entries[index].Key, isChecked);
            if (m_pairs != null)
            {
                Commit(entries, () => m_pairs.Value = entries);
                return;
            }
            // Example: entries checked at positions 0 and 2 write {0, 2}, always in ascending
            // order.
            int[] selected = Enumerable.Range(0, entries.Length).Where(i => entries[i].Value).ToArray();
            Commit(selected, () => m_selected.Value = selected);
        }
    }
}
