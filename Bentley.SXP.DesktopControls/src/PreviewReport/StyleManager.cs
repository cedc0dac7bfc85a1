using System.Drawing;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// The styles reports are rendered with: texts, tables, images and the page header and
    /// footer. The program sets them (its report preferences) before rendering.
    /// </summary>
    public static class StyleManager
    {
        /// <summary>
        /// Each default has only a getter, but it returns one shared mutable instance for the whole
        /// process. Changing its font or colours affects every report rendered afterwards.
        /// </summary>
        public static SxTextStyle DefaultText { get; } = new SxTextStyle(new Font("Arial", 9), Color.Black, Color.White);

        public static SxTextStyle DefaultTableHeaderText { get; } = new SxTextStyle(new Font("Arial", 10, FontStyle.Bold), Color.Black, Color.White);

        public static SxTextStyle DefaultTableColumnText { get; } = new SxTextStyle(new Font("Arial", 9), Color.Black, Color.White);

        public static SxTextStyle DefaultTableCellText { get; } = new SxTextStyle(new Font("Arial", 8), Color.Black, Color.White);

        public static SxTextStyle DefaultPageFooter { get; } = new SxTextStyle(new Font("Arial", 7), Color.Black, Color.White);

        public static TableStyle DefaultTable { get; } = new TableStyle();

        public static ImageStyle DefaultImage { get; } = new ImageStyle();

        public static GeneralStyle DefaultGeneral { get; } = new GeneralStyle();

        public class TableStyle
        {
            /// <summary>
            /// Defaults to true.
            /// </summary>
            public bool HeaderRepeat { get; set; } = true;

            /// <summary>
            /// In inches.
            /// </summary>
            public double Indent { get; set; }

            public float BorderWeight { get; set; } = 1;
        }

        public class ImageStyle
        {
            /// <summary>
            /// False unless set.
            /// </summary>
            public bool HasBorder { get; set; }

            public int BorderWidth { get; set; } = 1;

            public Color BorderColor { get; set; } = Color.Black;
        }

        public class GeneralStyle
        {
            /// <summary>
            /// The logo path and these texts are null until the program sets them.
            /// </summary>
            public string LogoPath { get; set; }

            public HeaderTextAlignment HeaderTextAlign { get; set; }

            public string HeaderText { get; set; }

            public string FooterText { get; set; }
        }
    }
}
