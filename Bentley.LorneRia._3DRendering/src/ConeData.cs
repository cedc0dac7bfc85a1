using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a cone.
    /// </summary>
    public class ConeData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Cone ID.</param>
        /// <param name="initP">Initial cone point.</param>
        /// <param name="finalP">Final cone point.</param>
        /// <param name="initD">Cone initial diameter.</param>
        /// <param name="finalD">Cone final diameter.</param>
        /// <param name="faces">Flag to indicate the faces.</param>
        /// <param name="materialType">Member material type.</param>
        /// <param name="fillColor">Color of cone filling.</param>
        /// <param name="lineColor">Color of cone line.</param>
        public ConeData(object iD, DPoint3d initP, DPoint3d finalP, double initD, double finalD, bool faces,
            MaterialType materialType, RGBAColor fillColor, RGBAColor lineColor)
        {
            // InitD and FinalD are diameters, not radii. They are stored without checks, so equal
            // values are accepted, as are zero or negative ones. The order of these assignments
            // has no effect, because each property is set only here. FillColor is not nullable,
            // unlike in BaseIsolatorData.
            ID = iD;
            StartPoint = initP;
            EndPoint = finalP;
            InitD = initD;
            Faces = faces;
            FinalD = finalD;
            MaterialType = materialType;
            FillColor = fillColor;
            LineColor = lineColor;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Cone ID.
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Initial cone point.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// Final cone point.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// Cone initial diameter.
        /// </summary>
        public double InitD { get; private set; }

        /// <summary>
        /// Cone final diameter.
        /// </summary>
        public double FinalD { get; private set; }

        /// <summary>
        /// Member material type.
        /// </summary>
        public MaterialType MaterialType { get; private set; }

        /// <summary>
        /// Color of cone filling.
        /// </summary>
        public RGBAColor FillColor { get; private set; }

        /// <summary>
        /// Color of cone line.
        /// </summary>
        public RGBAColor LineColor { get; private set; }

        /// <summary>
        /// Flag to indicate the faces.
        /// </summary>
        public bool Faces { get; private set; }
        #endregion
    }
}
