/*
 * A Bool column whose value comes from its linker when one is given, or else from the record
 * property bound by DataColumn; its editor is a CheckBox, and pasted text parses with
 * bool.TryParse.
 */
using System.Windows;
using System.Windows.Controls;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// A yes/no column, edited with a check box or toggled in place.
    /// </summary>
    public class CheckBoxColumn : DataColumn
    {
        private readonly IDynamicPropertyLinker<bool> m_linker;

        public CheckBoxColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, IDynamicPropertyLinker<bool> linker)
            : base(name, title, width, help, alignment, readOnly, DataColumnValueType.Bool, DataColumnEditorType.ChechBox)
        {
            m_linker = linker;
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
                m_linker.SetValue(item, (bool)value);
            }
        }

        public void ToggleValue(object item)
        {
            // A null or non-bool value counts as false, so toggling it writes true; SetDataValue
            // writes nothing for read-only columns or null records.
            SetDataValue(item, !(GetDataValue(item) as bool? ?? false));
        }

        protected override bool TryParse(string text, out object value)
        {
            bool flag;
            bool parsed = bool.TryParse(text, out flag);
            // On a failed parse flag is false, but returning false stops SetDisplayedDataValue
            // from writing it.
            value = flag;
            return parsed;
        }

        protected override FrameworkElement CreateEditingElement(object item)
        {
            // A new-row cell, which has a null item, opens unchecked.
            return new CheckBox { IsChecked = item != null && (GetDataValue(item) as bool? ?? false) };
        }

        protected override bool TryGetEditorValue(out object value)
        {
            // An indeterminate (null) IsChecked commits as false.
            value = (EditingElement as CheckBox)?.IsChecked == true;
            return EditingElement != null;
        }

        /// <summary>
        /// A check box always holds a value, so the content is empty only when no editor is open.
        /// </summary>
        public override bool IsEmptyOrNullContent()
        {
            return EditingElement == null;
        }
    }
}
