// Stand-in for Telerik UI for WPF's RadRibbonButton (Telerik.Windows.Controls), which is not served: a WPF button
// with the ribbon's text, large and small images, size and collapse thresholds.
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls.RibbonView;

namespace Telerik.Windows.Controls
{
    public class RadRibbonButton : Button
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
