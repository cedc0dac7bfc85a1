using System;

namespace Bentley.LorneRia.Constructs.Navigation
{
    /// <summary>
    /// An arrow key an editor did not use, handed on so its container moves to the next field.
    /// </summary>
    public class NavigationArrowEventArgs : EventArgs
    {
        public NavigationArrowEventArgs(NavigationArrowDirection direction)
        {
            Direction = direction;
        }

        public NavigationArrowDirection Direction { get; private set; }
    }
}
