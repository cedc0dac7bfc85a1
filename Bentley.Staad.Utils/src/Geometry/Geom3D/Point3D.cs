using System;
using System.Linq;

namespace Bentley.Staad.Utils.Geometry.Geom3D
{
    /// <summary>
    /// A mutable 3D point. The origin_* fields hold the offset applied by ModifyReferenceOrigin and
    /// removed by ResetReferenceOrigin.
    /// </summary>
    public class Point3D
    {
        private static Point3D _zeroPoint;

        private double _x;
        private double _y;
        private double _z;
        private double origin_x;
        private double origin_y;
        private double origin_z;

        /// <summary>
        /// The same instance is returned every time and its coordinates are settable. Changing it
        /// changes the zero point for every caller.
        /// </summary>
        public static Point3D ZeroPoint
        {
            get
            {
                if (_zeroPoint == null)
                    _zeroPoint = new Point3D();
                return (_zeroPoint);
            }
        }

        /// <summary>
        /// Constructor: creates default Point3D object
        /// </summary>
        public Point3D()
        {
            InitVars();
        }

        /// <summary>
        /// Constructor: creates a Point3D object using the given coordinates
        /// </summary>
        /// <param name="x">x coordinate of the 3D point</param>
        /// <param name="y">y coordinate of the 3D point</param>
        /// <param name="z">z coordinate of the 3D point</param>
        public Point3D(double x, double y, double z) : this()
        {
            _x = x;
            _y = y;
            _z = z;
        }

        /// <summary>
        /// Copies coordinates only; the copy starts with a zero reference origin.
        /// </summary>
        public Point3D(Point3D point) : this()
        {
            _x = point._x;
            _y = point._y;
            _z = point._z;
        }

        /// <summary>
        /// Returns a new point, so changing it leaves this point's stored origin alone.
        /// </summary>
        public Point3D ReferenceOrigin
        {
            get
            {
                return (new Point3D(origin_x, origin_y, origin_z));
            }
        }

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public double Z
        {
            get { return _z; }
            set { _z = value; }
        }

        private void InitVars()
        {
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;

            origin_x = 0.0;
            origin_y = 0.0;
            origin_z = 0.0;
        }

        /// <summary>
        /// Copies the coordinates of the given Point3D object into this object
        /// </summary>
        /// <param name="point">reference Point3D object specified by the user</param>
        public void SetPoint(Point3D point)
        {
            _x = point._x;
            _y = point._y;
            _z = point._z;
        }

        /// <summary>
        /// Sets the coordinates of this Point3D object with the given coordinates
        /// </summary>
        /// <param name="x">x coordinate of the 3D point</param>
        /// <param name="y">y coordinate of the 3D point</param>
        /// <param name="z">z coordinate of the 3D point</param>
        public void SetPoint(double x, double y, double z)
        {
            _x = x;
            _y = y;
            _z = z;
        }

        /// <summary>
        /// Makes the coordinates relative to the stored origin, after adding newOrigin to it. One
        /// call with (2, 0, 0) turns (10, 0, 0) into (8, 0, 0).
        /// </summary>
        public void ModifyReferenceOrigin(Point3D newOrigin)
        {
            origin_x += newOrigin._x;
            origin_y += newOrigin._y;
            origin_z += newOrigin._z;

            _x -= newOrigin._x;
            _y -= newOrigin._y;
            _z -= newOrigin._z;
        }

        /// <summary>
        /// The stored origin is added back before it is cleared. Clearing first would leave the
        /// coordinates relative.
        /// </summary>
        public void ResetReferenceOrigin()
        {
            _x += origin_x;
            _y += origin_y;
            _z += origin_z;

            origin_x = 0.0;
            origin_y = 0.0;
            origin_z = 0.0;
        }

        public void TranslateBy(double x, double y, double z)
        {
            _x += x;
            _y += y;
            _z += z;
        }

        /// <summary>
        /// Returns the distance of this point from another point (specified as the x, y, and z
        /// coordinates)
        /// </summary>
        /// <param name="x">x coordinate of the point</param>
        /// <param name="y">y coordinate of the point</param>
        /// <param name="z">z coordinate of the point</param>
        /// <returns>distance method</returns>
        public double GetDistanceToPoint(double x, double y, double z)
        {
            return (Math.Abs(Math.Sqrt((_x - x) * (_x - x) + (_y - y) * (_y - y) + (_z - z) * (_z - z))));
        }

        /// <summary>
        /// Returns the distance between this point and another Point3D object
        /// </summary>
        /// <param name="point">Point3D object to which distance is to be measured</param>
        /// <returns>distance method</returns>
        public double GetDistanceToPoint(Point3D point)
        {
            return (Math.Abs(Math.Sqrt((_x - point._x) * (_x - point._x) + (_y - point._y) * (_y - point._y) +
                    (_z - point._z) * (_z - point._z))));
        }

        /// <summary>
        /// Scales in place and returns this, not a copy.
        /// </summary>
        public Point3D Scale(double factor)
        {
            X *= factor;
            Y *= factor;
            Z *= factor;
            return (this);
        }

        /// <summary>
        /// Returns the distance between two points (specified as coordinates)
        /// </summary>
        /// <param name="x1">x coordinate of the first point</param>
        /// <param name="y1">y coordinate of the first point</param>
        /// <param name="z1">z coordinate of the first point</param>
        /// <param name="x2">x coordinate of the second point</param>
        /// <param name="y2">y coordinate of the second point</param>
        /// <param name="z2">z coordinate of the second point</param>
        /// <returns>distance method</returns>
        public static double GetDistanceBetweenPoints(double x1, double y1, double z1,
            double x2, double y2, double z2)
        {
            return (Math.Abs(Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2) +
                    (z1 - z2) * (z1 - z2))));
        }

        /// <summary>
        /// Returns the distance between two points (specified as coordinates)
        /// </summary>
        /// <param name="point1">First point</param>
        /// <param name="point2">Second point</param>
        /// <returns>distance method</returns>
        public static double GetDistanceBetweenPoints(Point3D point1, Point3D point2)
        {
            return (Math.Abs(Math.Sqrt((point1.X - point2.X) * (point1.X - point2.X) +
                                       (point1.Y - point2.Y) * (point1.Y - point2.Y) +
                                       (point1.Z - point2.Z) * (point1.Z - point2.Z))));
        }

        /// <summary>
        /// Returns the intermediate point between two Point3D objects, given the ratio
        /// in which it divides
        /// </summary>
        /// <param name="point1">First Point3D object</param>
        /// <param name="point2">Second Point3D object</param>
        /// <param name="m1">Numerator of the ratio</param>
        /// <param name="m2">Denominator of the ratio</param>
        /// <returns>Point3D object representing the intermediate point</returns>
        public static Point3D GetIntermediatePoint(Point3D point1, Point3D point2, double m1, double m2)
        {
            // Taking absolute values makes this an internal division, so the result always lies
            // between the two points.
            m1 = Math.Abs(m1);
            m2 = Math.Abs(m2);

            // Double division does not throw on zero, so the zero-sum case is rejected explicitly.
            if (Math.Abs(m1 + m2 - 0.0) < 1.0e-5)
                throw (new System.DivideByZeroException("Sum of the ratio m1 & m2 is Zero."));

            // Weight m1 goes to point2 and m2 to point1, so the ratio m1:m2 is measured from
            // point1. For (0,0,0) to (10,0,0) with m1=1 and m2=3, X = 10/4 = 2.5.
            return new Point3D()
            {
                X = (m1 * point2.X + m2 * point1.X) / (m1 + m2),
                Y = (m1 * point2.Y + m2 * point1.Y) / (m1 + m2),
                Z = (m1 * point2.Z + m2 * point1.Z) / (m1 + m2)
            };
        }

        /// <summary>
        /// Returns null when atDistance exceeds the segment length. For length 10 and atDistance 4,
        /// m1=0.4 and m2=0.6, giving the point 4 units from point1.
        /// </summary>
        public static Point3D GetIntermediatePointAtDistance(Point3D point1, Point3D point2, double atDistance)
        {
            double length = GetDistanceBetweenPoints(point1, point2);
            if (atDistance > length)
                return (null);
            if (length == 0.0)
                return (new Point3D(point1));
            double m1 = atDistance / length;
            double m2 = (length - atDistance) / length;
            return (GetIntermediatePoint(point1, point2, m1, m2));
        }

        /// <summary>
        /// Returns the mid point in between the two Point3D objects
        /// </summary>
        /// <param name="point1">First Point3D object</param>
        /// <param name="point2">Second Point3D object</param>
        /// <returns>Point3D representing the mid point</returns>
        public static Point3D GetMidPoint(Point3D point1, Point3D point2)
        {
            return new Point3D()
            {
                X = (1.0 * point2.X + 1.0 * point1.X) / 2.0,
                Y = (1.0 * point2.Y + 1.0 * point1.Y) / 2.0,
                Z = (1.0 * point2.Z + 1.0 * point1.Z) / 2.0
            };
        }

        /// <summary>
        /// Returns numSpaces + 1 points, with copies of point1 and point2 at the ends; interior
        /// point i divides the segment i:(numSpaces - i). For (0,0,0) to (8,0,0) with numSpaces 4,
        /// X is 0, 2, 4, 6, 8. With numSpaces 0 the single slot ends up holding the copy of point2.
        /// </summary>
        public static Point3D[] GetPointsAtEqualSpace(Point3D point1, Point3D point2, int numSpaces)
        {
            Point3D[] ptArray = new Point3D[numSpaces + 1];

            ptArray[0] = new Point3D(point1);
            for (int i = 1; i < numSpaces; i++)
            {
                double x = Convert.ToDouble(i, System.Globalization.CultureInfo.InvariantCulture);
                double y = Convert.ToDouble(numSpaces - i, System.Globalization.CultureInfo.InvariantCulture);
                ptArray[i] = GetIntermediatePoint(point1, point2, x, y);
            }

            ptArray[numSpaces] = new Point3D(point2);
            return (ptArray);
        }

        /// <summary>
        /// Checks if the three points lie in a line
        /// </summary>
        /// <param name="point1">First point</param>
        /// <param name="point2">Second point</param>
        /// <param name="point3">Third point</param>
        /// <param name="tolerance">check tolerance</param>
        /// <returns>true if all the three points lie in a line</returns>
        public static bool ArePointsInLine(Point3D point1, Point3D point2, Point3D point3,
            double tolerance)
        {
            // Heron's formula gives the triangle area, so tolerance is compared against an area,
            // not a length. For (0,0,0), (3,0,0), (0,4,0) the sides are 3, 5, 4 and the area is
            // sqrt(6*3*1*2) = 6.
            bool retVal = false;
            double side1 = GetDistanceBetweenPoints(point1, point2);
            double side2 = GetDistanceBetweenPoints(point2, point3);
            double side3 = GetDistanceBetweenPoints(point3, point1);
            // This holds half the perimeter, as Heron's formula needs.
            double perimeter = (side1 + side2 + side3) / 2.0;

            // For nearly collinear points, rounding can make the product under the root slightly
            // negative. Sqrt then returns NaN, NaN > tolerance is false, and the points count as
            // in line.
            if (Math.Abs((Math.Sqrt(perimeter * (perimeter - side1) * (perimeter - side2) *
                (perimeter - side3))) - 0.0) > tolerance)
                retVal = false;
            else
                retVal = true;
            return (retVal);
        }

        /// <summary>
        /// Heron's formula, unsigned. For nearly collinear vertices rounding can give NaN instead
        /// of 0.
        /// </summary>
        public static double GetTriangularArea(Point3D vtxA, Point3D vtxB, Point3D vtxC)
        {
            double side1 = GetDistanceBetweenPoints(vtxA, vtxB);
            double side2 = GetDistanceBetweenPoints(vtxB, vtxC);
            double side3 = GetDistanceBetweenPoints(vtxC, vtxA);
            double perimeter = (side1 + side2 + side3) / 2.0;

            return (Math.Sqrt(perimeter * (perimeter - side1) * (perimeter - side2) * (perimeter - side3)));
        }

        public static bool ArePointsSame(Point3D point1, Point3D point2, double tolerance)
        {
            // The comparison is inclusive: a distance exactly equal to tolerance counts as the
            // same point.
            if (Math.Abs(GetDistanceBetweenPoints(point1, point2) - 0.0) <= tolerance)
                return (true);
            return (false);
        }

        public static bool ArePointsSame(double x1, double y1, double z1, double x2, double y2, double z2,
                                        double tolerance)
        {
            if (Math.Abs(GetDistanceBetweenPoints(x1, y1, z1, x2, y2, z2) - 0.0) <= tolerance)
                return (true);
            return (false);
        }
    }
}
