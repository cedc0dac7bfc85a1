// Stand-in for Telerik UI for WPF's RadSplitButton (Telerik.Windows.Controls), which is not served: a button that
// runs its command and also opens its DropDownContent; as a toggle its click flips IsChecked.
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class RadSplitButton : RadDropDownButton
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(RadSplitButton), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsToggle { get; set; }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        protected override void OnClick()
        {
            if (IsToggle)
            {
                IsChecked = !IsChecked;
            }
            base.OnClick();
        }
    }
}
