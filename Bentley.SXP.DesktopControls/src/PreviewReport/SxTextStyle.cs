using System.Drawing;
using Bentley.LorneRia.Constructs.PreviewReport;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// A text style of the report styles.
    /// </summary>
    public class SxTextStyle : ISxTextStyle
    {
        /// <summary>
        /// The font is stored as given, not copied, so every style built from the same Font shares
        /// it.
        /// </summary>
        public SxTextStyle(Font font, Color foreColor, Color backColor)
        {
            Font = font;
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }
}
