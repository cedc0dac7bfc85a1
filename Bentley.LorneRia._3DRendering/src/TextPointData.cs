using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Data used to render a text label associated with a point.
    /// </summary>
    public class TextPointData
    {
        /// <summary>
        /// Generic instance initialisation.
        /// </summary>
        /// <param name="point">Point</param>
        /// <param name="text">Text value</param>
        /// <param name="hAlignment">Local alignment of the text</param>
        /// <param name="vAlignment">Local alignment of the text</param>
        public TextPointData(DPoint3d point, string text,
            HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
        {
            // Properties have private setters, so these values are fixed once the constructor
            // returns.
            Point = point;
            Text = text;
            HAlignment = hAlignment;
            VAlignment = vAlignment;
        }

        /// <summary>
        /// Initial point of the text.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Text of the member.
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// Horizontal text alignment.
        /// </summary>
        public HorizontalTextAlignment HAlignment { get; private set; }

        /// <summary>
        /// Vertical text alignment.
        /// </summary>
        public VerticalTextAlignment VAlignment { get; private set; }
    }
}
