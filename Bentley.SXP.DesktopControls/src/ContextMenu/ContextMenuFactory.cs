using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Bentley.LorneRia.Constructs.ContextMenu;
using Bentley.LorneRia.DesktopControls.RibbonToolbar;

namespace Bentley.LorneRia.DesktopControls.ContextMenu
{
    /// <summary>
    /// Builds a context menu from its description: a separator or a menu item per entry (caption,
    /// command, gesture text, nested entries), each item enabled while its linker says so.
    /// </summary>
    public class ContextMenuFactory
    {
        public void Run(System.Windows.Controls.ContextMenu menu, ContextMenuStructure structure)
        {
            menu.Items.Clear();
            foreach (var item in structure.Items)
            {
                menu.Items.Add(Create(item));
            }
        }

        private static Control Create(ContextMenuItem item)
        {
            if (item.IsSeparator)
            {
                return new Separator();
            }
            var menuItem = new MenuItem
            {
                Header = item.Caption,
                Command = item.Action?.Command,
                InputGestureText = item.Gesture?.GetDisplayStringForCulture(System.Globalization.CultureInfo.CurrentUICulture)
            };
            var binder = new RibbonBaseItemBind(item.IsEnabledLinker);
            menuItem.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled") { Source = binder });
            item.NotifyHandler += binder.NotifyChange;
            foreach (var child in item.Items)
            {
                menuItem.Items.Add(Create(child));
            }
            return menuItem;
        }
    }
}
