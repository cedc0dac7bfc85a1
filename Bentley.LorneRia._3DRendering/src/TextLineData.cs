using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Data used to render a text label associated with a line.
    /// </summary>
    public class TextLineData
    {
        /// <summary>
        /// Generic instance initialisation.
        /// </summary>
        /// <param name="startPoint">StartPoint point.</param>
        /// <param name="endPoint">EndPoint point.</param>
        /// <param name="text">Text value</param>
        /// <param name="hAlignment">Local alignment of the text</param>
        /// <param name="vAlignment">Local alignment of the text</param>
        public TextLineData(DPoint3d startPoint, DPoint3d endPoint, string text,
            HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
        {
            // Properties have private setters, so these values are fixed once the constructor
            // returns.
            StartPoint = startPoint;
            EndPoint = endPoint;
            Text = text;
            HAlignment = hAlignment;
            VAlignment = vAlignment;
        }

        /// <summary>
        /// Initial point of the text.
        /// </summary>
        /// <remarks>
        /// A text for the line member will be displayed at initial and final
        /// location.
        /// </remarks>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Final point of the text.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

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
