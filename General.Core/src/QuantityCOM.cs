/*
 * Bridges the units library's Quantity to COM and to text. The COM factory parses its input into a
 * Quantity and returns it inside the QuantityWrapper struct, whose ToString overloads default to
 * the "G" format, no unit brackets and invariant culture. The static helpers join and split
 * comma-separated quantity lists and read or write one quantity as invariant text through an IData
 * property.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Bentley.Structural.Units;
namespace General.Core {
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("6562C5B4-A4ED-40F3-8C81-0C6815A35CF9")]
    public class QuantityCOMFactory : IQuantityCOMFactory {
        IQuantityCOM IQuantityCOMFactory.Create(Double Value, String Units) {
            return new QuantityWrapper(QuantityFactory.Create(Value, Units));
        }
        IQuantityCOM IQuantityCOMFactory.Create(String Value) {
            return new QuantityWrapper(QuantityFactory.Create(Value));
        }
        IQuantityCOM IQuantityCOMFactory.CreateData(String Value) {
            return new QuantityWrapper(QuantityFactory.CreateData(Value));
        }
    }
    public static class QuantityConversor {
        /// <summary>
        /// Each item's ToString is followed by a comma except the last, so two items give "a,b" and
        /// an empty list gives an empty string.
        /// </summary>
        public static String ToString(IReadOnlyList<Quantity> QuantityList) {
            System.Text.StringBuilder Stb = new System.Text.StringBuilder();
            for (Int32 I = 0; I < QuantityList.Count; I++) {
                Stb.Append(String.Format(I < QuantityList.Count - 1 ? "{0}," : "{0}", QuantityList[I].ToString()));
            }
            return Stb.ToString();
        }
        /// <summary>
        /// Parts that fail Quantity.TryParse are dropped without error, so the result can hold
        /// fewer items than there are comma-separated parts.
        /// </summary>
        public static IReadOnlyList<Quantity> ToReadOnlyList(String Text) {
            String[] Values = Text.Split(new Char[] { ',' });
            List<Quantity> LQuantity = new List<Quantity>();
            foreach (String Value in Values) {
                Quantity Quantity;
                if (Quantity.TryParse(Value, out Quantity)) {
                    LQuantity.Add(Quantity);
                }
            }
            return LQuantity;
        }
    }
    public class QuantityFactory {
        public static Quantity Create(Double Value, String Units) {
            // The number becomes text with the current culture before parsing, so 2.5 and "m" give
            // "2.5 m" or "2,5 m" depending on the decimal separator in use.
            return CreateData(String.Empty + Value + " " + Units);
        }
        public static Quantity Create(String Value) {
            return CreateData(Value);
        }
        public static Quantity CreateData(String Value) {
            return Quantity.Parse(Value);
        }
        public static Quantity CreateDefault() {
            return Quantity.FromFactor(0.0);
        }
    }
    public static class QuantityRepositoryTools {
        private const String QUANTITY_VALUE_FORMAT = "G";
        public static bool TryParseInvarialtCulture_F_AT(String value, out Bentley.Structural.Units.Quantity quantity) {
            return Bentley.Structural.Units.Quantity.TryParse(value, (Bentley.Structural.Units.Quantity.ParseOptions)9, QUANTITY_VALUE_FORMAT, CultureInfo.InvariantCulture, out quantity);
        }
        public static void Write(General.DataRepository.IData Data, String PropertyName, Bentley.Structural.Units.Quantity Value) {
            // Uses the same "G", no-bracket, invariant form that Read parses back.
            Data.Write(PropertyName, Value.ToString(QUANTITY_VALUE_FORMAT, false, CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// The default's text is the fallback for a missing property and is parsed like stored
        /// text; if parsing fails, DefaultValue itself is returned.
        /// </summary>
        public static Bentley.Structural.Units.Quantity Read(General.DataRepository.IData Data, String PropertyName, Bentley.Structural.Units.Quantity DefaultValue) {
            Bentley.Structural.Units.Quantity Value;
            if (TryParseInvarialtCulture_F_AT(Data.Read(PropertyName, DefaultValue.ToString(QUANTITY_VALUE_FORMAT, false, CultureInfo.InvariantCulture)), out Value)) {
                return Value;
            }
            return DefaultValue;
        }
    }
    struct QuantityWrapper : IQuantityCOM {
        private const String QUANTITY_VALUE_FORMAT = "G";
        private readonly Quantity m_Quantity;
        public QuantityWrapper(Quantity Quantity) {
            m_Quantity = Quantity;
        }
        public double Value {
            get { return this.m_Quantity.Value; }
        }
        public string Units {
            get { return this.m_Quantity.UserUnitString(); }
        }
        /// <summary>
        /// Every overload ends in the four-argument form, which fills in "G" and invariant culture
        /// when they are omitted.
        /// </summary>
        public override String ToString() {
            return this.ToString(QUANTITY_VALUE_FORMAT, false, CultureInfo.InvariantCulture);
        }
        public String ToString(Boolean IncludeUnitBrackets) {
            return this.ToString(QUANTITY_VALUE_FORMAT, IncludeUnitBrackets, CultureInfo.InvariantCulture);
        }
        public String ToString(String Format, Boolean IncludeUnitBrackets) {
            return this.ToString(Format, IncludeUnitBrackets, CultureInfo.InvariantCulture);
        }
        public String ToString(String Format, Boolean IncludeUnitBrackets, IFormatProvider Provider) {
            return this.m_Quantity.ToString(Format, IncludeUnitBrackets, Provider);
        }
    }
}
