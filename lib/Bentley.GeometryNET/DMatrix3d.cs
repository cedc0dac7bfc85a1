/*
 * Holds a 3x3 matrix as nine row-major fields and provides builders (identity, uniform scale, axis
 * rotations, column assembly, orthonormal frames) plus transpose, determinant, inverse, products
 * and exact equality. TryOrthogonalFrameFromZXVectors delegates to TryOrthogonalFrameFromXYVectors
 * and then reorders its columns, and both use FromColumns, so the column getters read back exactly
 * the vectors passed in. The Try methods assign their out matrix before any early return, so
 * callers always get a defined value. Points are multiplied as position vectors, so this type
 * carries no translation.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>A 3x3 matrix, stored by rows.</summary>
    public struct DMatrix3d
    {
        public double XX, XY, XZ;
        public double YX, YY, YZ;
        public double ZX, ZY, ZZ;

        public static readonly DMatrix3d Identity = new DMatrix3d(1, 0, 0, 0, 1, 0, 0, 0, 1);

        public DMatrix3d(double xx, double xy, double xz, double yx, double yy, double yz, double zx, double zy, double zz)
        {
            XX = xx; XY = xy; XZ = xz;
            YX = yx; YY = yy; YZ = yz;
            ZX = zx; ZY = zy; ZZ = zz;
        }

        /// <summary>
        /// Each argument becomes a column: x fills XX, YX and ZX, so ColumnX returns x unchanged.
        /// </summary>
        internal static DMatrix3d FromColumns(DVector3d x, DVector3d y, DVector3d z)
        {
            return new DMatrix3d(x.X, y.X, z.X, x.Y, y.Y, z.Y, x.Z, y.Z, z.Z);
        }

        public DVector3d RowX { get { return new DVector3d(XX, XY, XZ); } }
        internal DVector3d RowY { get { return new DVector3d(YX, YY, YZ); } }
        internal DVector3d RowZ { get { return new DVector3d(ZX, ZY, ZZ); } }
        internal DVector3d ColumnX { get { return new DVector3d(XX, YX, ZX); } }
        internal DVector3d ColumnY { get { return new DVector3d(XY, YY, ZY); } }
        internal DVector3d ColumnZ { get { return new DVector3d(XZ, YZ, ZZ); } }

        /// <summary>Uniform scale matrix.</summary>
        public static DMatrix3d Scale(double scale)
        {
            return new DMatrix3d(scale, 0, 0, 0, scale, 0, 0, 0, scale);
        }

        /// <summary>Rotation about a principal axis (0 = X, 1 = Y, 2 = Z), right hand rule.</summary>
        public static DMatrix3d Rotation(int axisIndex, Angle angle)
        {
            // The double modulo also folds negative indices into 0..2; for example -1 gives (-1 +
            // 3) % 3 = 2 (Z), and 4 gives 1 (Y).
            switch (((axisIndex % 3) + 3) % 3)
            {
                case 0: return Rotation(DVector3d.UnitX, angle);
                case 1: return Rotation(DVector3d.UnitY, angle);
                default: return Rotation(DVector3d.UnitZ, angle);
            }
        }

        /// <summary>Rotation about an axis vector (any length), right hand rule.</summary>
        public static DMatrix3d Rotation(DVector3d axis, Angle angle)
        {
            // The axis is normalized first, so its length does not matter. For axis Z at 90
            // degrees, c = 0, s = 1 and t = 1, so RowX is (0, -1, 0) and (1, 0, 0) maps to (0, 1,
            // 0).
            DVector3d u = axis.Normalize();
            double c = Math.Cos(angle.Radians), s = Math.Sin(angle.Radians), t = 1.0 - c;
            return new DMatrix3d(
                t * u.X * u.X + c, t * u.X * u.Y - s * u.Z, t * u.X * u.Z + s * u.Y,
                t * u.X * u.Y + s * u.Z, t * u.Y * u.Y + c, t * u.Y * u.Z - s * u.X,
                t * u.X * u.Z - s * u.Y, t * u.Y * u.Z + s * u.X, t * u.Z * u.Z + c);
        }

        /// <summary>
        /// Right handed orthonormal frame (as columns) whose X column lies along xVector and whose Y column lies in the
        /// plane of the two vectors. False when either is zero or they are parallel.
        /// </summary>
        public static bool TryOrthogonalFrameFromXYVectors(DVector3d xVector, DVector3d yVector, out DMatrix3d matrix)
        {
            // Setting the out value first means every false return below still leaves Identity in
            // it.
            matrix = Identity;
            DVector3d z = xVector.CrossProduct(yVector);
            DVector3d x;
            if (!xVector.TryNormalize(out x) || !z.TryNormalize(out z) || z.Magnitude < 0.5)
                return false;
            // The cross product's magnitude is |x||y| sin(angle), so this rejects pairs whose
            // angle is within Tolerances.SmallAngle of parallel, relative to their lengths.
            if (xVector.CrossProductMagnitude(yVector) <= Tolerances.SmallAngle * xVector.Magnitude * yVector.Magnitude)
                return false;
            // The Y column z × x completes a right-handed set and lies in the plane of the inputs,
            // on the side of yVector.
            matrix = FromColumns(x, z.CrossProduct(x), z);
            return true;
        }

        /// <summary>Right handed orthonormal frame with Z along zVector and X in the plane of the two vectors.</summary>
        public static bool TryOrthogonalFrameFromZXVectors(DVector3d zVector, DVector3d xVector, out DMatrix3d matrix)
        {
            DMatrix3d frame;
            matrix = Identity;
            if (!TryOrthogonalFrameFromXYVectors(zVector, xVector, out frame))
                return false;
            // The frame was built with zVector in the X slot. Reordering the columns (old Y, old
            // Z, old X) puts zVector's direction in Z. Because the permutation is cyclic, the
            // frame stays right-handed.
            matrix = FromColumns(frame.ColumnY, frame.ColumnZ, frame.ColumnX);
            return true;
        }

        public DMatrix3d Transpose()
        {
            return new DMatrix3d(XX, YX, ZX, XY, YY, ZY, XZ, YZ, ZZ);
        }

        internal double Determinant()
        {
            // Cofactor expansion along the first row.
            return XX * (YY * ZZ - YZ * ZY) - XY * (YX * ZZ - YZ * ZX) + XZ * (YX * ZY - YY * ZX);
        }

        /// <summary>The inverse; false when the matrix is singular.</summary>
        internal bool TryInvert(out DMatrix3d inverse)
        {
            double det = Determinant();
            inverse = Identity;
            // scale is the largest squared row length, so scale * sqrt(scale) grows as the cube of
            // the matrix size, like the determinant. For Identity times 1000, det = 1e9 and the
            // threshold is 1e-5, so it is accepted.
            double scale = Math.Max(RowX.MagnitudeSquared, Math.Max(RowY.MagnitudeSquared, RowZ.MagnitudeSquared));
            if (Math.Abs(det) <= 1.0e-14 * scale * Math.Sqrt(scale))
                return false;
            // The adjugate (transposed cofactors) divided by the determinant.
            inverse = new DMatrix3d(
                (YY * ZZ - YZ * ZY) / det, (XZ * ZY - XY * ZZ) / det, (XY * YZ - XZ * YY) / det,
                (YZ * ZX - YX * ZZ) / det, (XX * ZZ - XZ * ZX) / det, (XZ * YX - XX * YZ) / det,
                (YX * ZY - YY * ZX) / det, (XY * ZX - XX * ZY) / det, (XX * YY - XY * YX) / det);
            return true;
        }

        public DVector3d Multiply(DVector3d v)
        {
            return new DVector3d(XX * v.X + XY * v.Y + XZ * v.Z, YX * v.X + YY * v.Y + YZ * v.Z, ZX * v.X + ZY * v.Y + ZZ * v.Z);
        }

        /// <summary>Transpose of this matrix times the vector.</summary>
        public DVector3d MultiplyTranspose(DVector3d v)
        {
            return Transpose().Multiply(v);
        }

        public static DMatrix3d operator *(DMatrix3d a, DMatrix3d b)
        {
            // Entry (i, j) is row i of a dotted with column j of b, so (a * b) * v applies b
            // first.
            return new DMatrix3d(
                a.XX * b.XX + a.XY * b.YX + a.XZ * b.ZX, a.XX * b.XY + a.XY * b.YY + a.XZ * b.ZY, a.XX * b.XZ + a.XY * b.YZ + a.XZ * b.ZZ,
                a.YX * b.XX + a.YY * b.YX + a.YZ * b.ZX, a.YX * b.XY + a.YY * b.YY + a.YZ * b.ZY, a.YX * b.XZ + a.YY * b.YZ + a.YZ * b.ZZ,
                a.ZX * b.XX + a.ZY * b.YX + a.ZZ * b.ZX, a.ZX * b.XY + a.ZY * b.YY + a.ZZ * b.ZY, a.ZX * b.XZ + a.ZY * b.YZ + a.ZZ * b.ZZ);
        }

        public static DVector3d operator *(DMatrix3d m, DVector3d v)
        {
            return m.Multiply(v);
        }

        public static DPoint3d operator *(DMatrix3d m, DPoint3d p)
        {
            // The point is treated as a vector from the origin, so no translation is applied.
            return (DPoint3d)m.Multiply((DVector3d)p);
        }

        public static bool operator ==(DMatrix3d a, DMatrix3d b)
        {
            // Compares entry by entry through the row vectors' == operator. The code here applies
            // no tolerance.
            return a.RowX == b.RowX && a.RowY == b.RowY && a.RowZ == b.RowZ;
        }

        public static bool operator !=(DMatrix3d a, DMatrix3d b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is DMatrix3d && this == (DMatrix3d)obj;
        }

        public override int GetHashCode()
        {
            // Different multipliers per row keep identical rows in different positions from
            // cancelling out in the XOR.
            return RowX.GetHashCode() ^ (RowY.GetHashCode() * 31) ^ (RowZ.GetHashCode() * 131);
        }
    }
}
