// Stand-in for Telerik UI for WPF's RadRibbonContextualGroup (Telerik.Windows.Controls), which is not served: the
// header of contextual tabs, shown while active.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class RadRibbonContextualGroup : Control
    {
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(RadRibbonContextualGroup), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public object Header { get; set; }

        public Brush Color { get; set; }

        public bool SelectFirstTabOnActivation { get; set; }
    }
}
