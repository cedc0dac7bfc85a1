/*
 * A text-box column of strings, read and written through the linker when one is given and
 * otherwise through the base column.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    public class StringDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<string> m_linker;

        public StringDataColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, IDynamicPropertyLinker<string> linker)
            : base(name, title, width, help, alignment, readOnly, DataColumnValueType.String)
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
                m_linker.SetValue(item, (string)value);
            }
        }

        protected override bool TryParse(string text, out object value)
        {
            // The conditional binds last: nullable columns turn empty text into null, and all
            // others keep the text, with null becoming empty. Whitespace such as "  " is kept as
            // typed, and since this returns true any text commits.
            value = IsNullable && string.IsNullOrEmpty(text) ? null : text ?? string.Empty;
            return true;
        }
    }
}
