// Stand-in for Telerik UI for WPF's RadRibbonToggleButton (Telerik.Windows.Controls), which is not served: a WPF
// toggle button with the ribbon's text, images, size and collapse thresholds.
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Telerik.Windows.Controls.RibbonView;

namespace Telerik.Windows.Controls
{
    public class RadRibbonToggleButton : ToggleButton
    {
        public string Text
        {
            get { return Content as string; }
            set { Content = value; }
        }

        public ImageSource LargeImage { get; set; }

        public ImageSource SmallImage { get; set; }

        public ButtonSize Size { get; set; }

        public CollapseThreshold CollapseToMedium { get; set; }

        public CollapseThreshold CollapseToSmall { get; set; }
    }
}
