/*
 * A text property row that also carries an example Quantity next to its linked text. The example
 * is set once in the constructor.
 */
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public class PropertyQuantityDataItem : PropertyTextDataItem
    {
        public PropertyQuantityDataItem(int id, string property, IPropertyLinker<string> linkedText, Quantity exampleValue)
            : base(id, property, linkedText)
        {
            ExampleValue = exampleValue;
        }

        public Quantity ExampleValue { get; private set; }
    }
}
