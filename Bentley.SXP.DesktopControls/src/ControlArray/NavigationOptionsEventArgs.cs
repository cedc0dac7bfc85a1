using System;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// An arrow key an editor hands on instead of using it.
    /// </summary>
    public class NavigationOptionsEventArgs : EventArgs
    {
        public NavigationOptionsEventArgs(NavigationArrowDirection direction)
        {
            Direction = direction;
        }

        public NavigationArrowDirection Direction { get; private set; }
    }
}
