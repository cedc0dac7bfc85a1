// Stand-in for Telerik UI for WPF's Office2016Palette (Telerik.Windows.Controls), which is not served: the
// shared palette's accent colours and font, kept for the controls of the Office2016 theme to read.
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class Office2016Palette
    {
        public static Office2016Palette Palette { get; } = new Office2016Palette();

        public Color AccentColor { get; set; }
        public Color AccentFocusedColor { get; set; }
        public Color AccentMouseOverColor { get; set; }
        public Color AccentPressedColor { get; set; }
        public Color ComplementaryColor { get; set; }
        public FontFamily FontFamily { get; set; }
    }
}
