/*
 * Describes a property tree row that holds a linked boolean, which is fixed at construction. The
 * row also has an optional mouse-down handler that the caller can set afterwards.
 */
using System.Windows.Input;

namespace Bentley.LorneRia.Constructs.PropertyTree
{
    public class PropertyBoolDataItem : PropertyBaseItem
    {
        public PropertyBoolDataItem(int id, string property, IPropertyLinker<bool> linkedValue)
            : base(id, property)
        {
            LinkedValue = linkedValue;
        }

        public IPropertyLinker<bool> LinkedValue { get; private set; }

        public MouseButtonEventHandler MouseDown { get; set; }
    }
}
