using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a base isolator.
    /// </summary>
    public class BaseIsolatorData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Base isolator ID.</param>
        /// <param name="initP">Initial base isolator point.</param>
        /// <param name="finalP">Final base isolator point.</param>
        /// <param name="original">Original vector for rotation.</param>
        /// <param name="fillColor">Color of base isolator filling.</param>
        /// <param name="lineColor">Color of base isolator line.</param>
        public BaseIsolatorData(object iD, DPoint3d initP, DPoint3d finalP, DVector3d original,
            RGBAColor? fillColor, RGBAColor lineColor)
        {
            // The ID is kept as an untyped object, so it may be null and may be of any type.
            // Comparing two IDs depends on the Equals of whatever type the caller passed.
            ID = iD;
            StartPoint = initP;
            EndPoint = finalP;
            Original = original;
            // FillColor is nullable while LineColor is not. A null fill is stored as null and kept
            // apart from every real colour, so readers must handle the no-fill case.
            FillColor = fillColor;
            LineColor = lineColor;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Base isolator ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Initial base isolator point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Final base isolator point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Original vector for rotation.
        /// </summary>
        public DVector3d Original { get; private set; }

        /// <summary>
        /// Color of base isolator filling.
        /// </summary>
        public RGBAColor? FillColor { get; private set; }

        /// <summary>
        /// Color of base isolator line.
        /// </summary>
        public RGBAColor LineColor { get; private set; }
        #endregion
    }
}
