using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a dimension.
    /// </summary>
    public class DimensionData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="startPoint">Line start point</param>
        /// <param name="endPoint">Line end point</param>
        /// <param name="color">Color</param>
        /// <param name="penSize">Pen size</param>
        public DimensionData(DPoint3d startPoint, DPoint3d endPoint, RGBAColor color, double penSize)
        {
            // The points, colour and pen size are stored without checks. A start point equal to
            // the end point, or a zero or negative pen size, is accepted as it is.
            StartPoint = startPoint;
            EndPoint = endPoint;
            Color = color;
            PenSize = penSize;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Line start point
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Line end point
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Pen color
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Pen size
        /// </summary>
        public double PenSize { get; private set; }
        #endregion
    }
}
