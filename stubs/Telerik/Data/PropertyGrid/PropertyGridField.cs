// Stand-in for Telerik UI for WPF's PropertyGridField (Telerik.Windows.Controls.Data.PropertyGrid), which is not
// served: the field of one property definition (its DataContext), holding the editor.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class PropertyGridField : ContentControl
    {
    }
}
