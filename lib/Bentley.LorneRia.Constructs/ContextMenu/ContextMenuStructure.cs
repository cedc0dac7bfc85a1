using System.Collections.Generic;
using System.Windows.Input;

namespace Bentley.LorneRia.Constructs.ContextMenu
{
    public class ContextMenuStructure
    {
        public ContextMenuStructure(params ContextMenuItem[] items)
        {
            Items = items;
        }

        public ContextMenuItem[] Items { get; private set; }

        /// <summary>
        /// A key binding for each entry (sub-entries included) that has a shortcut, so the view
        /// runs the entry's action from the keyboard too.
        /// </summary>
        public InputBinding[] GetInputBindings()
        {
            var bindings = new List<InputBinding>();
            Collect(Items, bindings);
            return bindings.ToArray();
        }

        private static void Collect(IEnumerable<ContextMenuItem> items, List<InputBinding> bindings)
        {
            foreach (var item in items)
            {
                if (item.Gesture != null && item.Action != null)
                {
                    bindings.Add(new KeyBinding(item.Action.Command, item.Gesture));
                }
                Collect(item.Items, bindings);
            }
        }
    }
}
