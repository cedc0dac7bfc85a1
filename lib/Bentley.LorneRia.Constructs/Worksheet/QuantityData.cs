using Bentley.Structural.Units;

namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// The kind and units of a quantity column (from ExampleValue), and whether cells show them.
    /// </summary>
    public class QuantityData
    {
        public QuantityData(Quantity exampleValue, bool showUnits)
        {
            ExampleValue = exampleValue;
            ShowUnits = showUnits;
        }

        public Quantity ExampleValue { get; private set; }

        public bool ShowUnits { get; private set; }
    }
}
