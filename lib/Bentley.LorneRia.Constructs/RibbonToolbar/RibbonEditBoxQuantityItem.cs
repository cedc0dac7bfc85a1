/*
 * An edit box whose text is checked as a quantity; ExampleValue is a sample quantity of the kind
 * the box expects.
 */
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Constructs.RibbonToolbar
{
    public class RibbonEditBoxQuantityItem : RibbonEditBoxItem
    {
        public RibbonEditBoxQuantityItem(string caption, IPropertyLinker<string> textLinker, Quantity exampleValue)
            : base(EditorDataType.Quantity, caption, textLinker)
        {
            ExampleValue = exampleValue;
        }

        public Quantity ExampleValue { get; private set; }
    }
}
