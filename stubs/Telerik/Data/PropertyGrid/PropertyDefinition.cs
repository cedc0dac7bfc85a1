// Stand-in for Telerik UI for WPF's PropertyDefinition (Telerik.Windows.Controls.Data.PropertyGrid), which is not
// served: a row of a property grid (its name, group, order, template and selection).
using System.Windows;

namespace Telerik.Windows.Controls.Data.PropertyGrid
{
    public class PropertyDefinition : DependencyObject
    {
        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public int OrderIndex { get; set; }

        public string Description { get; set; }

        public bool IsReadOnly { get; set; }

        public bool IsSelected { get; set; }

        public DataTemplate EditorTemplate { get; set; }
    }
}
