// Stand-in for Telerik UI for WPF's grid columns (Telerik.Windows.Controls), which are not served.
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class GridViewColumn : DependencyObject
    {
        public string UniqueName { get; set; }

        public object Header { get; set; }

        public double MinWidth { get; set; }

        public bool IsReadOnly { get; set; }

        public Style CellStyle { get; set; }
    }
}
