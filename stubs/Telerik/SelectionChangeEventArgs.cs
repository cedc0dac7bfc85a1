// Stand-in for Telerik UI for WPF's SelectionChangeEventArgs (Telerik.Windows.Controls), which is not served.
using System;
using System.Collections;

namespace Telerik.Windows.Controls
{
    public class SelectionChangeEventArgs : EventArgs
    {
        public SelectionChangeEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList RemovedItems { get; private set; }

        public IList AddedItems { get; private set; }
    }
}
