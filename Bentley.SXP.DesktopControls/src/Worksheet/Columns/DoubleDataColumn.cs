/*
 * A text-box column of doubles. Values go through the linker when one is given, and otherwise
 * through the base column's reading and writing. Typed text is parsed as a floating-point number
 * in the current culture.
 */
using System.Globalization;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    public class DoubleDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<double> m_linker;

        public DoubleDataColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, IDynamicPropertyLinker<double> linker)
            : base(name, title, width, help, alignment, readOnly, DataColumnValueType.Double)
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
                m_linker.SetValue(item, (double)value);
            }
        }

        protected override bool TryParse(string text, out object value)
        {
            double number;
            // NumberStyles.Float allows a sign, a decimal point and an exponent but no group
            // separators, so in an English culture "1,5" fails while "1.5e3" gives 1500. On
            // failure number is 0, so only the return value tells success.
            bool parsed = double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number);
            value = number;
            return parsed;
        }
    }
}
