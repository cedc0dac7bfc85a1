// Stand-in for Telerik UI for WPF's GridViewAutoGeneratingColumnEventArgs (Telerik.Windows.Controls), which is
// not served: the column being generated and the property it shows.
using System.ComponentModel;

namespace Telerik.Windows.Controls
{
    public class GridViewAutoGeneratingColumnEventArgs : CancelEventArgs
    {
        public GridViewAutoGeneratingColumnEventArgs(GridViewColumn column, PropertyDescriptor itemPropertyInfo)
        {
            Column = column;
            ItemPropertyInfo = itemPropertyInfo;
        }

        public GridViewColumn Column { get; set; }

        public PropertyDescriptor ItemPropertyInfo { get; private set; }
    }
}
