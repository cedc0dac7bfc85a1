/*
 * A text-box column of ints. Values go through the linker when one is given, and otherwise through
 * the base column's reading and writing. Typed text is parsed as a whole number in the current
 * culture.
 */
using System.Globalization;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    public class IntDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<int> m_linker;

        public IntDataColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, IDynamicPropertyLinker<int> linker)
            : base(name, title, width, help, alignment, readOnly, DataColumnValueType.Int)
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
                m_linker.SetValue(item, (int)value);
            }
        }

        protected override bool TryParse(string text, out object value)
        {
            int number;
            // NumberStyles.Integer allows only surrounding spaces and a sign, so "12.0" fails and
            // "-7" gives -7. Text beyond the int range, such as "3000000000", also fails and
            // leaves value a boxed 0.
            bool parsed = int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out number);
            value = number;
            return parsed;
        }
    }
}
