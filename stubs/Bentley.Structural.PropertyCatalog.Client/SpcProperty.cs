// Stand-in for the property catalogue client (see SpcConnection): one property of a section,
// material or template, its value kept as text in the property's output unit. On a section or
// material type the ID is the value's id and DisplayName its text (e.g. Country: "US", "United States").
using System.Globalization;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcProperty
    {
        internal SpcProperty(string id, string displayName, string kindOfQuantity, string outputUnit, bool isInput, SpcPropertyType propertyType)
        {
            ID = id;
            DisplayName = displayName;
            KindOfQuantity = kindOfQuantity;
            OutputUnit = outputUnit;
            IsInput = isInput;
            PropertyType = propertyType;
        }

        public string ID { get; }

        public string DisplayName { get; }

        /// <summary>
        /// "UnitLess", "Length", "Area", "Stress", "MassDensity", "ThermalCoefficient", ...
        /// </summary>
        public string KindOfQuantity { get; }

        public string OutputUnit { get; set; }

        public bool IsInput { get; }

        public SpcPropertyType PropertyType { get; }

        public string SValue { get; set; }

        /// <summary>
        /// The value as a number; null when the text is not one.
        /// </summary>
        public double? DValue
        {
            get
            {
                double value;
                return double.TryParse(SValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : (double?)null;
            }
        }

        /// <summary>
        /// A value typed by the user in the given unit.
        /// </summary>
        public void UserInput(string value, string unit)
        {
            SValue = value;
            OutputUnit = unit;
        }

        internal SpcProperty Copy(string value)
        {
            return new SpcProperty(ID, DisplayName, KindOfQuantity, OutputUnit, IsInput, PropertyType) { SValue = value };
        }
    }
}
