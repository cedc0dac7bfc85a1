/*
 * Immutable text styling for a drawing pass: typeface, the brushes for normal, disabled, cursor
 * and title text, the base font size, and the minimum row height. DrawingNodesStructure picks
 * among the brushes per row and uses MinHeight as a floor for row height.
 */
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    internal struct DrawingTextConfiguration
    {
        public DrawingTextConfiguration(
            Typeface typeFace,
            Brush foreground,
            Brush disabledForeground,
            Brush cursorForeground,
            Brush titleForeground,
            double textSize,
            double MinHeight)
            : this()
        {
            TypeFace = typeFace;
            Foreground = foreground;
            TextSize = textSize;
            // The parameter shares the property's name, so the this qualifier is needed to assign
            // the property.
            this.MinHeight = MinHeight;
            CursorForeground = cursorForeground;
            DisabledTextForeground = disabledForeground;
            TitleForeground = titleForeground;
        }

        public Brush Foreground { get; private set; }

        public Brush TitleForeground { get; private set; }

        public double TextSize { get; private set; }

        /// <summary>
        /// Always two points larger than TextSize. It is used for nodes that have children.
        /// </summary>
        public double TitleTextSize
        {
            get { return TextSize + 2; }
        }

        /// <summary>
        /// Floor for every row's height, even when the text, editor and image are all shorter.
        /// </summary>
        public double MinHeight { get; private set; }

        public Brush CursorForeground { get; private set; }

        public Typeface TypeFace { get; private set; }

        public Brush DisabledTextForeground { get; private set; }
    }
}
