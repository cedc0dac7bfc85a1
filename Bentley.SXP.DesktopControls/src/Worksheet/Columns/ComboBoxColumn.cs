/*
 * Stores one key of a key/caption list as the cell's value, read and written through the linker
 * when one is given, or else through the bound record property. Cells show the caption that
 * matches the value, pasted text is matched against captions to find its key, and the editor is a
 * ComboBox over the same pairs that shows Value and selects by Key.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// A column choosing one of a list: values are the list's keys, cells show their captions.
    /// </summary>
    public class ComboBoxColumn : DataColumn
    {
        private readonly IDynamicPropertyLinker<object> m_linker;
        /// <summary>
        /// Starts empty so lookups work before AssignItemsSource is called; a null source resets it
        /// to empty.
        /// </summary>
        private KeyValuePair<object, string>[] m_items = new KeyValuePair<object, string>[0];

        public ComboBoxColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, IDynamicPropertyLinker<object> linker)
            : base(name, title, width, help, alignment, readOnly, DataColumnValueType.Enum, DataColumnEditorType.ComboBox)
        {
            m_linker = linker;
        }

        public void AssignItemsSource(IReadOnlyDictionary<object, string> values)
        {
            // Copies the pairs into an array, so later changes to the dictionary are not seen
            // until it is assigned again.
            m_items = values == null ? new KeyValuePair<object, string>[0] : values.ToArray();
        }

        protected override object ReadValue(object item)
        {
            return m_linker == null ? base.ReadValue(item) : m_linker.GetValue(item);
        }

        protected override void WriteValue(object item, object value)
        {
            if (m_linker == null)
            {
                base.WriteValue(item, value);
            }
            else
            {
                m_linker.SetValue(item, value);
            }
        }

        public override string GetDisplayedDataValue(object item)
        {
            object value = GetDataValue(item);
            // Keys match by Equals or, failing that, by equal ToString text, so an int key 3
            // matches a stored long 3. When nothing matches, entry is the default pair with a null
            // Value, and the raw value's text is shown instead.
            var entry = m_items.FirstOrDefault(pair => Equals(pair.Key, value) || (value != null && pair.Key != null && pair.Key.ToString() == value.ToString()));
            return entry.Value ?? (value == null ? string.Empty : value.ToString());
        }

        protected override bool TryParse(string text, out object value)
        {
            // Captions compare exactly and case-sensitively, and with duplicate captions the first
            // key wins; a miss returns false because the default pair's Value is null.
            var entry = m_items.FirstOrDefault(pair => pair.Value == text);
            value = entry.Key;
            return entry.Value != null;
        }

        protected override FrameworkElement CreateEditingElement(object item)
        {
            var combo = new ComboBox { ItemsSource = m_items, DisplayMemberPath = "Value", SelectedValuePath = "Key" };
            if (item != null)
            {
                // SelectedValue is matched against Key; a value that is not in the list leaves
                // nothing selected.
                combo.SelectedValue = GetDataValue(item);
            }
            return combo;
        }

        protected override bool TryGetEditorValue(out object value)
        {
            var combo = EditingElement as ComboBox;
            value = combo?.SelectedValue;
            // With nothing selected (index -1) this fails, so CommitEdit writes nothing rather
            // than a null key.
            return combo != null && combo.SelectedIndex >= 0;
        }

        public override bool IsEmptyOrNullContent()
        {
            var combo = EditingElement as ComboBox;
            return combo == null || combo.SelectedIndex < 0;
        }
    }
}
