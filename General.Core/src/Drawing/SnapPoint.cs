using Bentley.GeometryNET;

namespace General.Core.Drawing
{
    /// <summary>
    /// Snap point
    /// </summary>
    public struct SnapPoint
    {
        /// <summary>
        /// The model point
        /// </summary>
        private readonly DPoint3d m_modelPoint;

        /// <summary>
        /// The shape
        /// </summary>
        private readonly SnapPointShape m_shape;

        /// <summary>
        /// Initializes a new instance of the <see cref="SnapPoint"/> struct.
        /// </summary>
        /// <param name="modelPoint">The model point.</param>
        /// <param name="shape">The shape.</param>
        public SnapPoint(DPoint3d modelPoint, SnapPointShape shape)
        {
            // Immutable pairing of a model point with its marker shape. A default(SnapPoint) holds
            // a zero point and shape value 0.
            m_modelPoint = modelPoint;
            m_shape = shape;
        }

        /// <summary>
        /// Gets the model point.
        /// </summary>
        /// <value>
        /// The model point.
        /// </value>
        public DPoint3d ModelPoint
        {
            get
            {
                return m_modelPoint;
            }
        }

        /// <summary>
        /// Gets the shape.
        /// </summary>
        /// <value>
        /// The shape.
        /// </value>
        public SnapPointShape Shape
        {
            get
            {
                return m_shape;
            }
        }
    }
}
