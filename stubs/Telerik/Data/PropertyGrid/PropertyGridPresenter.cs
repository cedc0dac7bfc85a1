// Stand-in for Telerik UI for WPF's PropertyGridPresenter (Telerik.Windows.Controls.Data.PropertyGrid), which is
// not served: the part of a property grid that presents its fields.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class PropertyGridPresenter : ContentControl
    {
    }
}
