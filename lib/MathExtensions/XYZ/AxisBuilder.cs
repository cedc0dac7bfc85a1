namespace MathExtensions.XYZ
{
    /// <summary>
    /// Builds coordinate systems from points. Each returns null when the points give no direction
    /// (coincident or collinear points).
    /// </summary>
    public static class AxisBuilder
    {
        /// <summary>
        /// Axis at Origin with local x toward PointX, local y toward PointXY (in the plane of the
        /// three points) and local z normal to that plane.
        /// </summary>
        public static Axis Create(xyz Origin, xyz PointX, xyz PointXY)
        {
            xyz ux = PointX - Origin;
            if (MathEx.IsZero(ux.Length()))
                return null;
            ux = ux.Unitary();
            xyz uz = ux.CrossBy(PointXY - Origin);
            if (MathEx.IsZero(uz.Length()))
                return null;
            uz = uz.Unitary();
            return new Axis(ux, uz.CrossBy(ux), uz, Origin);
        }

        /// <summary>Axis at Origin with local x toward PointX and local z along global Z.</summary>
        public static Axis Create(xyz Origin, xyz PointX)
        {
            xyz d = PointX - Origin;
            return Create(Origin, PointX, Origin + new xyz(-d.y, d.x));
        }

        /// <summary>Plane axis at (X1, Y1) with local x toward (X2, Y2).</summary>
        public static Axis Create(double X1, double Y1, double X2, double Y2)
        {
            return Create(new xyz(X1, Y1), new xyz(X2, Y2));
        }
    }
}
