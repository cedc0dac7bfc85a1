// Stand-in for Telerik UI for WPF's PropertyGridCommandProvider (Telerik.Windows.Controls.Data.PropertyGrid), which
// is not served: the keyboard command handler of a property grid, which derived providers extend.
namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class PropertyGridCommandProvider
    {
        public PropertyGridCommandProvider(RadPropertyGrid propertyGrid)
        {
            PropertyGrid = propertyGrid;
        }

        public RadPropertyGrid PropertyGrid { get; private set; }
    }
}
