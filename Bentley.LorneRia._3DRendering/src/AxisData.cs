using Bentley.GeometryNET;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition to define an axis system.
    /// </summary>
    public class AxisData
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="origin">Axis system origin.</param>
        /// <param name="unitaryX">Unitary vector of X axis.</param>
        /// <param name="unitaryY">Unitary vector of Y axis.</param>
        /// <param name="unitaryZ">Unitary vector of Z axis.</param>
        /// <param name="scale">Axis scale.</param>
        /// <param name="system">Axis system definition.</param>
        public AxisData(DPoint3d origin, DVector3d unitaryX, DVector3d unitaryY, DVector3d unitaryZ, double scale,
            AxisSystems system)
        {
            // Origin, the three axis vectors and the scale are stored exactly as passed. Nothing
            // here normalises the vectors, checks that they are orthogonal, or rejects a zero or
            // negative scale. Any meaning the property names give, such as "unitary", holds only
            // if the caller supplies it.
            Origin = origin;
            UnitaryX = unitaryX;
            UnitaryY = unitaryY;
            UnitaryZ = unitaryZ;
            Scale = scale;
            System = system;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Axis system origin.
        /// </summary>
        public DPoint3d Origin { get; private set; }

        /// <summary>
        /// Unitary vector of X axis.
        /// </summary>
        public DVector3d UnitaryX { get; private set; }

        /// <summary>
        /// Unitary vector of Y axis.
        /// </summary>
        public DVector3d UnitaryY { get; private set; }

        /// <summary>
        /// Unitary vector of Z axis.
        /// </summary>
        public DVector3d UnitaryZ { get; private set; }

        /// <summary>
        /// Axis scale.
        /// </summary>
        public double Scale { get; private set; }

        /// <summary>
        /// Axis system definition.
        /// </summary>
        public AxisSystems System { get; private set; }
        #endregion
    }
}
