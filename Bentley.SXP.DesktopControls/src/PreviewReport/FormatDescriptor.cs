namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// How a report shows values of a unit type: the factor from stored to shown units, the
    /// decimals and the unit's name.
    /// </summary>
    public class FormatDescriptor
    {
        public FormatDescriptor(double conversionFactor, int precision, string unitName)
        {
            ConversionFactor = conversionFactor;
            Precision = precision;
            UnitName = unitName;
        }

        public double ConversionFactor { get; private set; }

        public int Precision { get; private set; }

        public string UnitName { get; private set; }
    }
}
