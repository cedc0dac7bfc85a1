/*
 * Holds a 4x4 matrix in sixteen public fields, named by row and then column. Zero and Get are its
 * only members beyond the fields.
 */
namespace Bentley.GeometryNET
{
    /// <summary>A 4x4 matrix, stored by rows.</summary>
    public struct DMatrix4d
    {
        public double M00, M01, M02, M03;
        public double M10, M11, M12, M13;
        public double M20, M21, M22, M23;
        public double M30, M31, M32, M33;

        /// <summary>
        /// A default-constructed struct has all sixteen entries set to 0.
        /// </summary>
        public static readonly DMatrix4d Zero = new DMatrix4d();

        /// <summary>All sixteen entries, row by row.</summary>
        public void Get(out double m00, out double m01, out double m02, out double m03,
                        out double m10, out double m11, out double m12, out double m13,
                        out double m20, out double m21, out double m22, out double m23,
                        out double m30, out double m31, out double m32, out double m33)
        {
            // The out parameters follow the fields row by row, so m12 receives row 1, column 2.
            m00 = M00; m01 = M01; m02 = M02; m03 = M03;
            m10 = M10; m11 = M11; m12 = M12; m13 = M13;
            m20 = M20; m21 = M21; m22 = M22; m23 = M23;
            m30 = M30; m31 = M31; m32 = M32; m33 = M33;
        }
    }
}
