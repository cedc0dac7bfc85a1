using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a member pressure load.
    /// </summary>
    public class MemberPressureLoadData
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Member pressure load ID.</param>
        /// <param name="value">Member pressure value.</param>
        /// <param name="startPoint">Member pressure start point.</param>
        /// <param name="endPoint">Member pressure end point.</param>
        /// <param name="direction">Member pressure direction.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include segment label.</param>
        public MemberPressureLoadData(object iD, double value, DPoint3d startPoint, DPoint3d endPoint, DVector3d direction, RGBAColor color, bool includeLabel)
        {
            // Unlike DistributedLoadData, the value comes before the points in the parameter list,
            // and a single value covers the whole segment. The shorter overload defaults to a
            // transparent colour and no label. Direction is stored as passed, without normalising,
            // and the value is not folded into it.
            ID = iD;
            Value = value;
            StartPoint = startPoint;
            EndPoint = endPoint;
            Direction = direction;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Member pressure load ID.</param>
        /// <param name="value">Member pressure value.</param>
        /// <param name="startPoint">Member pressure start point.</param>
        /// <param name="endPoint">Member pressure end point.</param>
        /// <param name="direction">Member pressure direction.</param>
        public MemberPressureLoadData(object iD, double value, DPoint3d startPoint, DPoint3d endPoint, DVector3d direction) : this(iD, value, startPoint, endPoint, direction, RGBAColor.Transparent, false)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// Member pressure load ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Member pressure value.
        /// </summary>
        public double Value { get; private set; }

        /// <summary>
        /// Member pressure start point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Member pressure end point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Member pressure direction.
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// Color of vector.
        /// </summary>
        public RGBAColor Color { get; private set; }

        /// <summary>
        /// Flag to include segment label.
        /// </summary>
        public bool IncludeLabel { get; private set; }
        #endregion
    }
}
