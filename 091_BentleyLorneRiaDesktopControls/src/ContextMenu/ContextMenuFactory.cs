using System.Windows.Controls;
using System.Windows.Data;
using Bentley.LorneRia.Constructs.ContextMenu;

namespace Bentley.LorneRia.DesktopControls.ContextMenu
{
    /// <summary>
    /// Fills a context menu from its description: separators, and entries running their action,
    /// showing their shortcut and holding their sub-entries.
    /// </summary>
    public class ContextMenuFactory
    {
        private static object CreateItem(ContextMenuItem item)
        {
            if (item.IsSeparator)
            {
                return new Separator();
            }
            var menuItem = new MenuItem
            {
                Header = item.Caption,
                Command = item.Action?.Command,
                InputGestureText = item.Gesture?.GetDisplayStringForCulture(System.Globalization.CultureInfo.CurrentCulture)
            };
            if (item.IsEnabledLinker != null)
            {
                menuItem.IsEnabled = item.IsEnabledLinker.Value;
            }
            foreach (var child in item.Items)
            {
                menuItem.Items.Add(CreateItem(child));
            }
            return menuItem;
        }

        public void Run(System.Windows.Controls.ContextMenu menu, ContextMenuStructure structure)
        {
            menu.Items.Clear();
            if (structure == null)
            {
                return;
            }
            foreach (var item in structure.Items)
            {
                menu.Items.Add(CreateItem(item));
            }
        }
    }
}
