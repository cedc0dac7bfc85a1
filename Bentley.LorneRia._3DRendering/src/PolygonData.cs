using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a polygon.
    /// </summary>
    public class PolygonData
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="points">Polygon points</param>
        /// <param name="color">Color</param>
        /// <param name="penSize">Pen size</param>
        /// <param name="lineStyle">Line style.</param>
        public PolygonData(IReadOnlyList<DPoint3d> points, RGBAColor color, double penSize, LineStyles lineStyle)
        {
            // This constructor has no default line style, unlike LineData. The shorter overload
            // supplies a pen size of 1.0 and LineStyles.Solid. The points list is kept by
            // reference, not copied, and is not checked for count or closure.
            Points = points;
            Color = color;
            PenSize = penSize;
            LineStyle = lineStyle;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="points">Polygon points</param>
        /// <param name="color">Color</param>
        public PolygonData(IReadOnlyList<DPoint3d> points, RGBAColor color) : this(points, color, 1.0, LineStyles.Solid)
        {

        }
        #endregion

        #region Properties
        /// <summary>
        /// Polygon points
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
