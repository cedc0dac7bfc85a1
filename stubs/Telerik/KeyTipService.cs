// Stand-in for Telerik UI for WPF's KeyTipService (Telerik.Windows.Controls), which is not served: the access
// text (keyboard tip) of a ribbon element, an attached property.
using System.Windows;

namespace Telerik.Windows.Controls
{
    public static class KeyTipService
    {
        public static readonly DependencyProperty AccessTextProperty =
            DependencyProperty.RegisterAttached("AccessText", typeof(string), typeof(KeyTipService));

        public static string GetAccessText(DependencyObject element)
        {
            return (string)element.GetValue(AccessTextProperty);
        }

        public static void SetAccessText(DependencyObject element, string value)
        {
            element.SetValue(AccessTextProperty, value);
        }
    }
}
