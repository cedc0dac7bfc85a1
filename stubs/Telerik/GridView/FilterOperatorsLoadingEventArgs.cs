// Stand-in for Telerik UI for WPF's FilterOperatorsLoadingEventArgs (Telerik.Windows.Controls.GridView), which is
// not served: the filter operators a column offers, which a handler may remove.
using System;
using System.Collections.Generic;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView
{
    public class FilterOperatorsLoadingEventArgs : EventArgs
    {
        public FilterOperatorsLoadingEventArgs(GridViewColumn column, IEnumerable<FilterOperator> operators)
        {
            Column = column;
            AvailableOperators = new List<FilterOperator>(operators);
        }

        public GridViewColumn Column { get; private set; }

        public IList<FilterOperator> AvailableOperators { get; private set; }
    }
}
