using System;

namespace Bentley.Staad.Utils.Geometry.Geom3D
{
    /// <summary>
    /// A plane through three points, kept both as the stored points and as the equation A*x + B*y +
    /// C*z + D = 0. The points are copied in, so later changes to the caller's points do not move
    /// the plane.
    /// </summary>
    public class Plane3D
    {
        private readonly Point3D _pt1 = new Point3D();
        private readonly Point3D _pt2 = new Point3D();
        private readonly Point3D _pt3 = new Point3D();

        private double _A;
        private double _B;
        private double _C;
        private double _D;

        /// <summary>
        /// Construct a Plane3D object with three given points that fall on the plane
        /// </summary>
        /// <param name="pt1">first point</param>
        /// <param name="pt2">second point</param>
        /// <param name="pt3">third point</param>
        public Plane3D(Point3D pt1, Point3D pt2, Point3D pt3)
        {
            _pt1.SetPoint(pt1);
            _pt2.SetPoint(pt2);
            _pt3.SetPoint(pt3);
            _CalculateEquationConstants();
        }

        /// <summary>
        /// Construct a Plane3D object using the constants of its equation
        /// </summary>
        /// <param name="A">constants of the plane's eqaution</param>
        public Plane3D(double A, double B, double C, double D)
        {
            // Only the equation is set here. The three stored points stay at the origin, and
            // Normal, IsPointOnPlane and AreCoPlanarPlanes read those points, not A..D.
            _A = A;
            _B = B;
            _C = C;
            _D = D;
        }

        /// <summary>
        /// Gets the normal vector of this plane
        /// </summary>
        public Vector3D Normal => _CalculateNormalVector();

       /// <summary>
        /// Define the plane with three given points that fall on it
        /// </summary>
        /// <param name="pt1">first point</param>
        /// <param name="pt2">second point</param>
        /// <param name="pt3">third point</param>
        public void DefinePlane(Point3D pt1, Point3D pt2, Point3D pt3)
        {
            _pt1.SetPoint(pt1);
            _pt2.SetPoint(pt2);
            _pt3.SetPoint(pt3);
            _CalculateEquationConstants();
        }

        /// <summary>
        /// Returns the sign of A*x + B*y + C*z + D with no tolerance, so 0 comes only from an exact
        /// hit. Which side is positive follows the winding of the defining points. For (0,0,1),
        /// (1,0,1), (0,1,1) the equation is z - 1 = 0, so (0,0,2) gives 1.
        /// </summary>
        public int GetSideOfPlanePointLies(Point3D pt)
        {
            double val = (_A * pt.X) + (_B * pt.Y) + (_C * pt.Z) + _D;
            if (val > 0.0)
                return (1);
            else if (val < 0.0)
                return (-1);
            else
                return (0);
        }

        /// <summary>
        /// A, B, C are the expanded cross product (pt2 - pt1) x (pt3 - pt1), and D is chosen so all
        /// three points satisfy the equation. For (0,0,0), (1,0,0), (0,1,0) this gives A=0, B=0,
        /// C=1, D=0.
        /// </summary>
        private void _CalculateEquationConstants()
        {
            _A = _pt1.Y * (_pt2.Z - _pt3.Z) + _pt2.Y * (_pt3.Z - _pt1.Z) + _pt3.Y * (_pt1.Z - _pt2.Z);
            _B = _pt1.Z * (_pt2.X - _pt3.X) + _pt2.Z * (_pt3.X - _pt1.X) + _pt3.Z * (_pt1.X - _pt2.X);
            _C = _pt1.X * (_pt2.Y - _pt3.Y) + _pt2.X * (_pt3.Y - _pt1.Y) + _pt3.X * (_pt1.Y - _pt2.Y);
            _D = _pt1.X * (_pt2.Y * _pt3.Z - _pt3.Y * _pt2.Z) +
                _pt2.X * (_pt3.Y * _pt1.Z - _pt1.Y * _pt3.Z) + 
                _pt3.X * (_pt1.Y * _pt2.Z - _pt2.Y * _pt1.Z);
            // The negation makes the equation read A*x + B*y + C*z + D = 0 rather than A*x + B*y +
            // C*z = D.
            _D = -_D;
        }

        /// <summary>
        /// Unit normal from (pt2 - pt1) x (pt3 - pt1), pointing the same way as (A, B, C).
        /// Collinear points give the zero vector.
        /// </summary>
        private Vector3D _CalculateNormalVector()
        {
            Vector3D normalVector = null;
            Vector3D vec1 = new Vector3D();
            Vector3D vec2 = new Vector3D();

            vec1.SetVector(_pt1, _pt2);
            vec2.SetVector(_pt1, _pt3);
            normalVector = Vector3D.GetCrossProduct(vec1, vec2);
            normalVector.Normalize();

            // Components within 1e-6 of zero are set to exactly 0, so axis-aligned normals compare
            // equal to exact values.
            if (Math.Abs(normalVector.I - 0.0) < 1.0e-6)
                normalVector.I = 0.0;
            if (Math.Abs(normalVector.J - 0.0) < 1.0e-6)
                normalVector.J = 0.0;
            if (Math.Abs(normalVector.K - 0.0) < 1.0e-6)
                normalVector.K = 0.0;

            return (normalVector);
        }

        /// <summary>
        /// Checks if the three points can form a plane
        /// </summary>
        /// <param name="pt1">first point</param>
        /// <param name="pt2">second point</param>
        /// <param name="pt3">third point</param>
        /// <param name="tolerance">check tolerance</param>
        public static bool CanPointsFormPlane(Point3D pt1, Point3D pt2, Point3D pt3, double tolerance)
        {
            // This delegates to the Heron area test, so tolerance is an area, not a distance.
            return (!Point3D.ArePointsInLine(pt1, pt2, pt3, tolerance));
        }

        /// <summary>
        /// Checks if the given point falls on the plane
        /// </summary>
        /// <param name="plane1">plane object</param>
        /// <param name="pt">point</param>
        public static bool IsPointOnPlane(Plane3D plane1, Point3D pt)
        {
            // The point is on the plane when the scalar triple product of pt1->pt2, pt1->pt3 and
            // pt1->pt is near zero. The vectors are built fresh because AreVectorsCoPlanar
            // rescales its arguments in place.
            Vector3D vec1 = new Vector3D(plane1._pt1, plane1._pt2);
            Vector3D vec2 = new Vector3D(plane1._pt1, plane1._pt3);
            Vector3D vec3 = new Vector3D(plane1._pt1, pt);
            if (Vector3D.AreVectorsCoPlanar(vec1, vec2, vec3))
                return (true);
            return (false);
        }

        /// <summary>
        /// Checks if the two planes represented by the plane objects are coplanar
        /// </summary>
        /// <param name="plane1">first plane object</param>
        /// <param name="plane2">second plane object</param>
        public static bool AreCoPlanarPlanes(Plane3D plane1, Plane3D plane2)
        {
            // All three points of plane2 must lie on plane1. The equation of plane2 is never
            // consulted.
            Vector3D vec1 = new Vector3D(plane1._pt1, plane1._pt2);
            Vector3D vec2 = new Vector3D(plane1._pt1, plane1._pt3);
            Vector3D vec3 = new Vector3D(plane1._pt1, plane2._pt1);
            Vector3D vec4 = new Vector3D(plane1._pt1, plane2._pt2);
            Vector3D vec5 = new Vector3D(plane1._pt1, plane2._pt3);
            bool retVal1, retVal2, retVal3;
            retVal1 = Vector3D.AreVectorsCoPlanar(vec1, vec2, vec3);
            retVal2 = Vector3D.AreVectorsCoPlanar(vec1, vec2, vec4);
            retVal3 = Vector3D.AreVectorsCoPlanar(vec1, vec2, vec5);
            if ((retVal1 & retVal2 & retVal3) == true)
                return (true);
            return (false);
        }
    }
}
