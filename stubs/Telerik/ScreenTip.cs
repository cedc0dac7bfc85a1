// Stand-in for Telerik UI for WPF's ScreenTip (Telerik.Windows.Controls), which is not served: the title of an
// element's screen tip, an attached property.
using System.Windows;

namespace Telerik.Windows.Controls
{
    public static class ScreenTip
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.RegisterAttached("Title", typeof(string), typeof(ScreenTip));

        public static string GetTitle(DependencyObject element)
        {
            return (string)element.GetValue(TitleProperty);
        }

        public static void SetTitle(DependencyObject element, string value)
        {
            element.SetValue(TitleProperty, value);
        }
    }
}
