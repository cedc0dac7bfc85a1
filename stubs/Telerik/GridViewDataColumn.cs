// Stand-in for Telerik UI for WPF's GridViewDataColumn (Telerik.Windows.Controls), which is not served: a bound
// column with its sorting state.
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class GridViewDataColumn : GridViewColumn
    {
        public Binding DataMemberBinding { get; set; }

        public SortingState SortingState { get; set; }

        public bool IsCustomSortingEnabled { get; set; }
    }
}
