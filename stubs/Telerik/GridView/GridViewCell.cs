// Stand-in for Telerik UI for WPF's GridViewCell (Telerik.Windows.Controls.GridView), which is not served: the
// target type of a cell style.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : ContentControl
    {
    }
}
