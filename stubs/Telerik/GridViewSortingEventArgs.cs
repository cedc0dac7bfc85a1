// Stand-in for Telerik UI for WPF's GridViewSortingEventArgs (Telerik.Windows.Controls), which is not served.
using System.ComponentModel;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Unlike Telerik's, these args have no NewSortingState, so handlers can only cancel.
    /// </summary>
    public class GridViewSortingEventArgs : CancelEventArgs
    {
        public GridViewSortingEventArgs(RadGridView dataControl, GridViewDataColumn column, SortingState oldSortingState)
        {
            DataControl = dataControl;
            Column = column;
            OldSortingState = oldSortingState;
        }

        public RadGridView DataControl { get; private set; }

        public GridViewDataColumn Column { get; private set; }

        public SortingState OldSortingState { get; private set; }
    }
}
