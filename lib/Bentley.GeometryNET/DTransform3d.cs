using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// An affine transform: a 3x3 matrix and a translation, laid out as the first three rows (row major) of a 4x4
    /// matrix, so that it can be handed on as such to native code.
    /// </summary>
    public struct DTransform3d
    {
        public double XX, XY, XZ, TX;
        public double YX, YY, YZ, TY;
        public double ZX, ZY, ZZ, TZ;

        public static readonly DTransform3d Identity = FromMatrixAndTranslation(DMatrix3d.Identity, DPoint3d.Zero);

        /// <summary>A transform with the given matrix (by rows) and no translation.</summary>
        public DTransform3d(double xx, double xy, double xz, double yx, double yy, double yz, double zx, double zy, double zz)
        {
            XX = xx; XY = xy; XZ = xz; TX = 0.0;
            YX = yx; YY = yy; YZ = yz; TY = 0.0;
            ZX = zx; ZY = zy; ZZ = zz; TZ = 0.0;
        }

        public static DTransform3d FromMatrixAndTranslation(DMatrix3d matrix, DPoint3d translation)
        {
            var t = new DTransform3d(matrix.XX, matrix.XY, matrix.XZ, matrix.YX, matrix.YY, matrix.YZ, matrix.ZX, matrix.ZY, matrix.ZZ);
            t.TX = translation.X;
            t.TY = translation.Y;
            t.TZ = translation.Z;
            return t;
        }

        public static DTransform3d FromTranslation(DVector3d translation)
        {
            return FromMatrixAndTranslation(DMatrix3d.Identity, (DPoint3d)translation);
        }

        /// <summary>Uniform scale about the origin.</summary>
        public static DTransform3d Scale(double scale)
        {
            return FromMatrixAndTranslation(DMatrix3d.Scale(scale), DPoint3d.Zero);
        }

        /// <summary>Rotation about the line through point with the given direction.</summary>
        public static DTransform3d FromRotationAroundLine(DPoint3d point, DVector3d direction, Angle angle)
        {
            return FixedPointAndMatrix(point, DMatrix3d.Rotation(direction, angle));
        }

        /// <summary>
        /// The reflection through the plane that bisects the two points at right angles, so that point0 goes to point1.
        /// False when the points coincide.
        /// </summary>
        public static bool TryMirrorPointToPoint(DPoint3d point0, DPoint3d point1, out DTransform3d transform)
        {
            transform = Identity;
            DVector3d n;
            if (!(point1 - point0).TryNormalize(out n))
                return false;
            var reflect = new DMatrix3d(
                1 - 2 * n.X * n.X, -2 * n.X * n.Y, -2 * n.X * n.Z,
                -2 * n.Y * n.X, 1 - 2 * n.Y * n.Y, -2 * n.Y * n.Z,
                -2 * n.Z * n.X, -2 * n.Z * n.Y, 1 - 2 * n.Z * n.Z);
            transform = FixedPointAndMatrix(DPoint3d.Interpolate(point0, 0.5, point1), reflect);
            return true;
        }

        private static DTransform3d FixedPointAndMatrix(DPoint3d fixedPoint, DMatrix3d matrix)
        {
            return FromMatrixAndTranslation(matrix, fixedPoint - (DVector3d)(matrix * fixedPoint));
        }

        public DMatrix3d Matrix
        {
            get { return new DMatrix3d(XX, XY, XZ, YX, YY, YZ, ZX, ZY, ZZ); }
        }

        public DPoint3d Translation
        {
            get { return new DPoint3d(TX, TY, TZ); }
            set
            {
                TX = value.X;
                TY = value.Y;
                TZ = value.Z;
            }
        }

        public DVector3d ColumnX { get { return new DVector3d(XX, YX, ZX); } }
        public DVector3d ColumnY { get { return new DVector3d(XY, YY, ZY); } }
        public DVector3d ColumnZ { get { return new DVector3d(XZ, YZ, ZZ); } }

        /// <summary>The inverse transform; false when the matrix is singular.</summary>
        internal bool TryInvert(out DTransform3d inverse)
        {
            DMatrix3d inverseMatrix;
            inverse = Identity;
            if (!Matrix.TryInvert(out inverseMatrix))
                return false;
            inverse = FromMatrixAndTranslation(inverseMatrix, -(inverseMatrix * Translation));
            return true;
        }

        /// <summary>
        /// The point that this transform takes to the given point (the least squares one if the matrix is singular).
        /// </summary>
        public DPoint3d MultiplyPseudoInverse(DPoint3d point)
        {
            DMatrix3d matrix = Matrix, inverse;
            DVector3d d = point - Translation;
            if (matrix.TryInvert(out inverse))
                return (DPoint3d)(inverse * d);
            // Singular: solve the normal equations with a tiny regularisation.
            DMatrix3d mtm = matrix.Transpose() * matrix;
            double eps = 1.0e-12 * (1.0 + Math.Abs(mtm.XX) + Math.Abs(mtm.YY) + Math.Abs(mtm.ZZ));
            mtm.XX += eps; mtm.YY += eps; mtm.ZZ += eps;
            if (!mtm.TryInvert(out inverse))
                return point;
            return (DPoint3d)(inverse * matrix.MultiplyTranspose(d));
        }

        public static DPoint3d operator *(DTransform3d t, DPoint3d p)
        {
            return new DPoint3d(
                t.XX * p.X + t.XY * p.Y + t.XZ * p.Z + t.TX,
                t.YX * p.X + t.YY * p.Y + t.YZ * p.Z + t.TY,
                t.ZX * p.X + t.ZY * p.Y + t.ZZ * p.Z + t.TZ);
        }

        /// <summary>A vector is moved by the matrix part alone.</summary>
        public static DVector3d operator *(DTransform3d t, DVector3d v)
        {
            return t.Matrix * v;
        }

        public static DTransform3d operator *(DTransform3d a, DTransform3d b)
        {
            return FromMatrixAndTranslation(a.Matrix * b.Matrix, a * b.Translation);
        }
    }
}
