/*
 * Shows and edits quantities of one kind, fixed by the example value that InitializeData stores. A
 * linker, when given, holds plain doubles that ReadValue and WriteValue turn into and out of
 * quantities of that kind. InitializeData must run before cells are shown or parsed, since every
 * conversion here builds on m_exampleValue.
 */
using System.Globalization;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// A quantity column: values are quantities (or, through a linker, numbers in the user's
    /// units) of the example value's kind; cells show them in the user's units, with the unit
    /// when ShowUnits. A number typed without a unit is taken in the user's units.
    /// </summary>
    public class QuantityDataColumn : TextBoxColumn
    {
        private readonly IDynamicPropertyLinker<double> m_linker;
        /// <summary>
        /// Only its kind and units are used; FromSample builds every new quantity from it.
        /// </summary>
        private Quantity m_exampleValue;
        private bool m_showUnits;

        public QuantityDataColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, IDynamicPropertyLinker<double> linker)
            : base(name, title, width, help, alignment, readOnly, DataColumnValueType.Quantity)
        {
            m_linker = linker;
        }

        public void InitializeData(Quantity exampleValue, bool showUnits, bool isNullable)
        {
            m_exampleValue = exampleValue;
            m_showUnits = showUnits;
            // The binding is made only after the example is stored, with the nullability the
            // caller chose.
            CreateBinding(Name, isNullable);
        }

        /// <summary>
        /// The units in the heading when the cells show bare numbers.
        /// </summary>
        public override string HeadingTag
        {
            // Null when the cells already show units, so the heading stays bare. Otherwise it is
            // the user unit string of a zero quantity of the example's kind, in brackets.
            get { return m_showUnits ? null : "[" + Quantity.FromSample(0, m_exampleValue).UserUnitString() + "]"; }
        }

        public void AssignDefaultValue(object defaultValue, bool isNullable)
        {
            // A given default wins. Without one, a nullable column defaults to null and any other
            // to a zero quantity of the example's kind.
            DefaultValue = defaultValue ?? (isNullable ? null : (object)Quantity.FromSample(0, m_exampleValue));
        }

        /// <summary>
        /// Quantities pass as they are and doubles are wrapped in the example's kind; null or any
        /// other type gives null.
        /// </summary>
        private Quantity? AsQuantity(object value)
        {
            if (value is Quantity)
            {
                return (Quantity)value;
            }
            if (value is double)
            {
                return Quantity.FromSample((double)value, m_exampleValue);
            }
            return null;
        }

        protected override object ReadValue(object item)
        {
            return m_linker == null ? base.ReadValue(item) : Quantity.FromSample(m_linker.GetValue(item), m_exampleValue);
        }

        protected override void WriteValue(object item, object value)
        {
            if (m_linker == null)
            {
                base.WriteValue(item, value);
            }
            else
            {
                // The value must be a Quantity here; its number is what the linker stores.
                m_linker.SetValue(item, ((Quantity)value).ToDouble());
            }
        }

        public override string GetDisplayedDataValue(object item)
        {
            Quantity? quantity = AsQuantity(GetDataValue(item));
            if (!quantity.HasValue)
            {
                return string.Empty;
            }
            // G6 keeps six significant digits, so 12.3456789 shows as 12.3457.
            string number = quantity.Value.ToDouble().ToString("G6", CultureInfo.CurrentCulture);
            return m_showUnits ? number + " " + quantity.Value.UserUnitString() : number;
        }

        protected override double ToNumber(object value)
        {
            Quantity? quantity = AsQuantity(value);
            // Values that are neither a quantity nor a double count as 0.
            return quantity.HasValue ? quantity.Value.ToDouble() : 0;
        }

        protected override object FromNumber(double value, object item)
        {
            return Quantity.FromSample(value, m_exampleValue);
        }

        protected override bool TryParse(string text, out object value)
        {
            value = null;
            // Blank text commits only on nullable columns, as null. A plain number takes the
            // example's kind. Text with a unit must parse and be compatible with the example, or
            // it is refused.
            if (string.IsNullOrWhiteSpace(text))
            {
                return IsNullable;
            }
            double number;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
            {
                value = Quantity.FromSample(number, m_exampleValue);
                return true;
            }
            Quantity quantity;
            if (Quantity.TryParse(text, out quantity) && quantity.IsCompatible(m_exampleValue))
            {
                value = quantity;
                return true;
            }
            return false;
        }
    }
}
