// Stand-in for Telerik UI for WPF's RadRibbonTab (Telerik.Windows.Controls), which is not served: a headed tab of
// ribbon groups, selectable, optionally under a contextual group.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadRibbonTab : HeaderedItemsControl
    {
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(RadRibbonTab), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public string ContextualGroupName { get; set; }
    }
}
