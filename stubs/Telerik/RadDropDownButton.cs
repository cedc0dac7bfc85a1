// Stand-in for Telerik UI for WPF's RadDropDownButton (Telerik.Windows.Controls), which is not served: a button
// that opens its DropDownContent (a context menu) below itself when clicked.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public class RadDropDownButton : RadRibbonButton
    {
        public object DropDownContent { get; set; }

        public bool KeepOpen { get; set; }

        protected override void OnClick()
        {
            base.OnClick();
            var menu = DropDownContent as ContextMenu;
            if (menu != null)
            {
                menu.PlacementTarget = this;
                menu.Placement = PlacementMode.Bottom;
                menu.IsOpen = true;
            }
        }
    }
}
