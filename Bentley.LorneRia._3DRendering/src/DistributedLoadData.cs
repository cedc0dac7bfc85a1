using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a distributed load.
    /// </summary>
    public class DistributedLoadData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Distributed load ID.</param>
        /// <param name="startPoint">Distributed load start point.</param>
        /// <param name="endPoint">Distributed load end point.</param>
        /// <param name="startValue">Distributed load start value.</param>
        /// <param name="endValue">Distributed load end value.</param>
        /// <param name="direction">Distributed load direction.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include segment label.</param>
        public DistributedLoadData(object iD, DPoint3d startPoint, DPoint3d endPoint, double startValue, double endValue, DVector3d direction, RGBAColor color, bool includeLabel)
        {
            // The shorter overload defaults to a transparent colour, where the concentrated load
            // and moment default to black. Code that draws with the stored colour gets nothing
            // visible unless it replaces a transparent value. The ID is untyped and may be null.
            ID = iD;
            StartPoint = startPoint;
            EndPoint = endPoint;
            // StartValue and EndValue are stored independently. Nothing requires them to differ or
            // to share a sign. For example, 2.0 at the start and -1.0 at the end is accepted
            // unchanged. Direction is not normalised or scaled by either value.
            StartValue = startValue;
            EndValue = endValue;
            Direction = direction;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Distributed load ID.</param>
        /// <param name="startPoint">Distributed load start point.</param>
        /// <param name="endPoint">Distributed load end point.</param>
        /// <param name="startValue">Distributed load start value.</param>
        /// <param name="endValue">Distributed load end value.</param>
        /// <param name="direction">Distributed load direction.</param>
        public DistributedLoadData(object iD, DPoint3d startPoint, DPoint3d endPoint, double startValue, double endValue, DVector3d direction)
            : this(iD, startPoint, endPoint, startValue, endValue, direction, RGBAColor.Transparent, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Distributed load ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Distributed load start point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Distributed load end point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Distributed load direction.
        /// </summary>
        public DVector3d Direction { get; private set; }

        /// <summary>
        /// Distributed load start value.
        /// </summary>
        public double StartValue { get; private set; }

        /// <summary>
        /// Distributed load end value.
        /// </summary>
        public double EndValue { get; private set; }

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
