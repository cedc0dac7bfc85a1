/*
 * Fills a StatusBarControl's left, center and right regions from a StatusBarStructure. For each
 * region whose item group is not null, it creates a StatusBarItemControl, has a shared
 * ControlArrayFactory populate that control's array from the group's ItemStructure, and then
 * assigns the control to the region.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.StatusBar;
using Bentley.LorneRia.DesktopControls.ControlArray;


namespace Bentley.LorneRia.DesktopControls.StatusBar
{
    public class StatusBarFactory
    {
        public StatusBarFactory()
        {
        }

        public void Run(StatusBarControl control, StatusBarStructure structure)
        {
            // One factory instance serves all three regions.
            ControlArrayFactory factory = new ControlArrayFactory();

            // A null group leaves that region's current content untouched instead of clearing it.
            if (structure.LeftItems != null)
            {
                StatusBarItemControl itemControl = new StatusBarItemControl();
                factory.Run(itemControl.ControlArray, structure.LeftItems.ItemStructure);
                control.LeftRegionContent = itemControl;
            }

            if (structure.CenterItems != null)
            {
                StatusBarItemControl itemControl = new StatusBarItemControl();
                factory.Run(itemControl.ControlArray, structure.CenterItems.ItemStructure);
                control.CenterRegionContent = itemControl;
            }

            if (structure.RightItems != null)
            {
                StatusBarItemControl itemControl = new StatusBarItemControl();
                factory.Run(itemControl.ControlArray, structure.RightItems.ItemStructure);
                control.RightRegionContent = itemControl;
            }
        }
    }
}
