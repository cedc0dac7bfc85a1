using Bentley.GeometryNET;

namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    /// <summary>
    /// Preset view rotations for each named view. The axis convention is fixed when the object is
    /// built, so switching between Y-up and Z-up needs a new instance.
    /// </summary>
    public class GeometryViews
    {
        private readonly bool m_axisYUp;
        public GeometryViews(bool axisYUp)
        {
            m_axisYUp = axisYUp;
        }

        public DMatrix3d Front
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    // For Y-up this is the same matrix that Top returns for Z-up. In the same way,
                    // Bottom for Y-up is the identity that Front returns for Z-up.
                    return new DMatrix3d(1, 0, 0,
                                         0, 0, -1,
                                         0, 1, 0);
                }
                return DMatrix3d.Identity;
            }
        }

        public DMatrix3d Top
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    return new DMatrix3d(1, 0, 0,
                                         0, -1, 0,
                                         0, 0, -1);
                }
                return new DMatrix3d(1, 0, 0,
                                        0, 0, -1,
                                        0, 1, 0);
            }
        }

        public DMatrix3d Left
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    return new DMatrix3d(0, 0, 1,
                                         1, 0, 0,
                                         0, 1, 0);
                }

                return new DMatrix3d(0, -1, 0,
                                     1, 0, 0,
                                     0, 0, 1);
            }
        }

        public DMatrix3d Isometric
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    // Every preset has orthonormal rows, so it never scales or shears the model.
                    // Here 0.707106781186548 is √2/2, and 0.5² + 0.7071² + 0.5² = 1. Keep the rows
                    // unit length and mutually perpendicular when editing them.
                    return new DMatrix3d(0.707106781186548, 0, 0.707106781186547,
                                         0.5, -0.707106781186547, -0.5,
                                         0.5, 0.707106781186548, -0.5);
                }
                return new DMatrix3d(0.707106781186548, 0.707106781186548, 0,
                                    -0.5, 0.5, -0.707106781186548,
                                    -0.5, 0.5, 0.707106781186548);
            }
        }

        public DMatrix3d IsometricInverted
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    return new DMatrix3d(0.707106781186548, 0, -0.707106781186547,
                                        -0.5, -0.707106781186547, -0.5,
                                        -0.5, 0.707106781186548, -0.5);
                }
                // The rows are (1, -1, 0)/√2, (1, 1, -2)/√6 and (1, 1, 1)/√3. For example,
                // 0.816496580927726 = 2/√6.
                return new DMatrix3d(0.707106781186548, -0.707106781186548, 0,
                                       0.408248290463863, 0.408248290463863, -0.816496580927726,
                                       0.577350269189626, 0.577350269189626, 0.577350269189626);
            }
        }

        public DMatrix3d Back
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    // Back and Right are Front and Left with the first two groups of three
                    // negated. That is a half turn about the third axis, and it holds in both
                    // conventions.
                    return new DMatrix3d(-1, 0, 0,
                                         0, 0, 1,
                                         0, 1, 0);
                }
                return new DMatrix3d(-1, 0, 0,
                                     0, -1, 0,
                                     0, 0, 1);
            }
        }

        public DMatrix3d Bottom
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    // Bottom is Top with the last two groups of three negated, in both
                    // conventions.
                    return DMatrix3d.Identity;
                }
                return new DMatrix3d(1, 0, 0,
                                     0, 0, 1,
                                     0, -1, 0);
            }
        }

        public DMatrix3d Right
        {
            get
            {
                // since the screen is static a views must be based on the camera rotation to simulate
                // preserving a projection orientation
                if (m_axisYUp)
                {
                    return new DMatrix3d(0, 0, -1,
                                        -1, 0, 0,
                                         0, 1, 0);
                }
                return new DMatrix3d(0, 1, 0,
                                    -1, 0, 0,
                                     0, 0, 1);
            }
        }
    }
}
