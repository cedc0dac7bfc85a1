// Stand-in for Telerik UI for WPF's FocusManagerHelper (Telerik.Windows.Controls), which is not served: the element
// that has the focus in the focus scope of an element.
using System.Windows;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public static class FocusManagerHelper
    {
        public static object GetFocusedElement(DependencyObject element)
        {
            return FocusManager.GetFocusedElement(FocusManager.GetFocusScope(element)) ?? Keyboard.FocusedElement;
        }
    }
}
