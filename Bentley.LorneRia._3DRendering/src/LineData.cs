using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a lines.
    /// </summary>
    public class LineData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="points">Line points</param>
        /// <param name="color">Color</param>
        /// <param name="penSize">Pen size</param>
        /// <param name="lineStyle">Line style.</param>
        public LineData(IReadOnlyList<DPoint3d> points, RGBAColor color, double penSize, LineStyles lineStyle = LineStyles.Solid)
        {
            // The list is kept by reference, not copied. This constructor accepts any number of
            // points, including none or null. The two-point overload always builds a fresh
            // two-element array, so lines created through it have exactly two points that no
            // caller can change. LineStyle defaults to Normal in both constructors.
            Points = points;
            Color = color;
            PenSize = penSize;
            LineStyle = lineStyle;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="startPoint">Line start point</param>
        /// <param name="endPoint">Line end point</param>
        /// <param name="color">Color</param>
        /// <param name="penSize">Pen size</param>
        /// <param name="lineStyle">Line style.</param>
        public LineData(DPoint3d startPoint, DPoint3d endPoint, RGBAColor color, double penSize, LineStyles lineStyle = LineStyles.Solid)
            : this(new[] { startPoint, endPoint }, color, penSize, lineStyle)
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Line points
        /// </summary>
        public IReadOnlyList<DPoint3d> Points { get; private set; }

        /// <summary>
        /// Pen color
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Pen size
        /// </summary>
        public double PenSize { get; private set; }

        /// <summary>
        /// Line style.
        /// </summary>
        public LineStyles LineStyle { get; private set; }
        #endregion
    }
}
