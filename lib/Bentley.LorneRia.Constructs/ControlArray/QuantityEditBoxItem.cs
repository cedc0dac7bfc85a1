using Bentley.Structural.Units;

namespace Bentley.LorneRia.Constructs.ControlArray
{
    /// <summary>
    /// A quantity editor: ExampleValue gives the kind of quantity and its units.
    /// </summary>
    public class QuantityEditBoxItem : EditBoxItem
    {
        public Quantity ExampleValue { get; set; }
    }
}
