using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a concentrated load.
    /// </summary>
    public class ConcentratedLoadData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated load ID.</param>
        /// <param name="point">Concentrated load point.</param>
        /// <param name="value">Concentrated load value.</param>
        /// <param name="direction">Concentrated load direction.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include point label.</param>
        public ConcentratedLoadData(object iD, DPoint3d point, double value, DVector3d direction, RGBAColor color, bool includeLabel)
        {
            // The shorter overload reaches this constructor with black and no label, so those are
            // the defaults when a caller gives neither. Value and Direction are stored separately.
            // The direction is not scaled by the value or normalised here, so a zero or negative
            // value still keeps its own direction vector.
            ID = iD;
            Point = point;
            Value = value;
            Direction = direction;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Concentrated load ID.</param>
        /// <param name="point">Concentrated load point.</param>
        /// <param name="value">Concentrated load value.</param>
        /// <param name="direction">Concentrated load direction.</param>
        public ConcentratedLoadData(object iD, DPoint3d point, double value, DVector3d direction) : this(iD, point, value, direction, RGBAColor.Black, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Point ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Concentrated load point.
        /// </summary>
        public DPoint3d Point { get; private set; }

        /// <summary>
        /// Concentrated load direction.
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// Concentrated load value.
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
