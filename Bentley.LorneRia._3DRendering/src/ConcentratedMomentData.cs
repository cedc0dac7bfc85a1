using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a concentrated moment.
    /// </summary>
    public class ConcentratedMomentData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated moment ID.</param>
        /// <param name="point">Concentrated moment point.</param>
        /// <param name="value">Concentrated moment value.</param>
        /// <param name="normal">Concentrated moment normal.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include point label.</param>
        public ConcentratedMomentData(object iD, DPoint3d point, double value, DVector3d normal, RGBAColor color, bool includeLabel)
        {
            // The shorter overload forwards black and no label, the same defaults as
            // ConcentratedLoadData. Value and Normal are kept apart, and the normal is stored as
            // passed. A zero value therefore still has an orientation, and a zero normal is not
            // rejected.
            ID = iD;
            Point = point;
            Value = value;
            Normal = normal;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated moment ID.</param>
        /// <param name="point">Concentrated moment point.</param>
        /// <param name="value">Concentrated moment value.</param>
        /// <param name="normal">Concentrated moment normal.</param>
        public ConcentratedMomentData(object iD, DPoint3d point, double value, DVector3d normal)
            : this(iD, point, value, normal, RGBAColor.Black, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Point ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Concentrated moment point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Concentrated moment normal.
        /// </summary>
        public DVector3d Normal { get; private set; }

        /// <summary>
        /// Concentrated moment value.
        /// </summary>
        public double Value { get; private set; }

        /// <summary>
        /// Color of vector.
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Flag to include point label.
        /// </summary>
        public bool IncludeLabel { get; private set; }
        #endregion
    }
}
