using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a distributed moment.
    /// </summary>
    public class DistributedMomentData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Distributed moment ID.</param>
        /// <param name="startPoint">Distributed moment start point.</param>
        /// <param name="endPoint">Distributed moment end point.</param>
        /// <param name="value">Distributed moment value.</param>
        /// <param name="normal">Distributed moment normal.</param>
        /// <param name="color">Color of vector.</param>
        /// <param name="includeLabel">Flag to include segment label.</param>
        public DistributedMomentData(object iD, DPoint3d startPoint, DPoint3d endPoint, double value, DVector3d normal, RGBAColor color, bool includeLabel)
        {
            // A distributed moment holds a single Value over the whole segment, unlike
            // DistributedLoadData, which has start and end values. The shorter overload defaults
            // to a transparent colour and no label. The normal is stored as given, without
            // normalising, and a zero vector is not rejected.
            ID = iD;
            StartPoint = startPoint;
            EndPoint = endPoint;
            Value = value;
            Normal = normal;
            Color = color;
            IncludeLabel = includeLabel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Distributed moment ID.</param>
        /// <param name="startPoint">Distributed moment start point.</param>
        /// <param name="endPoint">Distributed moment end point.</param>
        /// <param name="value">Distributed moment value.</param>
        /// <param name="normal">Distributed moment normal.</param>
        public DistributedMomentData(object iD, DPoint3d startPoint, DPoint3d endPoint, double value, DVector3d normal)
            : this(iD, startPoint, endPoint, value, normal, RGBAColor.Transparent, false)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Distributed moment ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Distributed moment start point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Distributed moment end point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Distributed moment normal.
        /// </summary>
        public DVector3d Normal { get; private set; }

        /// <summary>
        /// Distributed moment value.
        /// </summary>
        public double Value { get; private set; }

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
