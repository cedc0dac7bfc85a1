using System;
using System.Linq;

/// <summary>
/// This namespace is to collect all mathematical utilities 
/// relating to geometry and vector operations and methods 
/// </summary>
namespace Bentley.Staad.Utils.Geometry.Geom3D
{
    /// <summary>
    /// This class is to handle the basic operations related to 3-dimensional vector 
    /// </summary>
    public class Vector3D
    {
        /// <summary>
        /// Components are held in a Point3D; I, J and K map to its X, Y and Z.
        /// </summary>
        private readonly Point3D _pt = new Point3D();
        private static Vector3D _zeroVector;

        /// <summary>
        /// Gets a zero 3D vector (0,0,0)
        /// </summary>
        public static Vector3D ZeroVector
        {
            // A shared mutable instance: calling Normalize or Scale on it, or using a setter,
            // changes the zero vector for every caller.
            get
            {
                if (_zeroVector == null)
                    _zeroVector = new Vector3D();
                return (_zeroVector);
            }
        }

        /// <summary>
        /// Constructor: creates a default 3D vector 
        /// </summary>
        public Vector3D()
        {
            InitVars();
        }

        /// <summary>
        /// Constructor: creates a copy of a 3D vector specified by the user
        /// </summary>
        /// <param name="vector">vector specified by the user</param>
        public Vector3D(Vector3D vector)
        {
            SetVector(vector);
        }

        /// <summary>
        /// Constructor: creates a 3D vector corresponding to a line
        /// </summary>
        /// <param name="line">line specified by the user</param>
        public Vector3D(Line3D line)
        {
            _pt.SetPoint(line.EndPoint.X - line.StartPoint.X,
                line.EndPoint.Y - line.StartPoint.Y,
                line.EndPoint.Z - line.StartPoint.Z);
        }

        /// <summary>
        /// Constructor: creates a 3D vector from the origin (0, 0, 0) to the given point
        /// </summary>
        /// <param name="point">point specified by the user</param>
        public Vector3D(Point3D point)
        {
            _pt.SetPoint(point);
        }

        /// <summary>
        /// Constructor: creates a 3D vector from the origin (0, 0, 0) to a point
        /// specified by the (x, y, z) coordinates of the point
        /// </summary>
        /// <param name="x">x coordinate of the point</param>
        /// <param name="y">y coordinate of the point</param>
        /// <param name="z">z coordinate of the point</param>
        public Vector3D(double x, double y, double z)
        {
            _pt.SetPoint(x, y, z);
        }

        /// <summary>
        /// Constructor: represents the vector between two 3D points
        /// </summary>
        /// <param name="point1">first 3D point</param>
        /// <param name="point2">second 3D point</param>
        public Vector3D(Point3D point1, Point3D point2)
        {
            _pt.X = point2.X - point1.X;
            _pt.Y = point2.Y - point1.Y;
            _pt.Z = point2.Z - point1.Z;
        }

        /// <summary>
        /// Constructor: represents the vector between two 3D points
        /// </summary>
        /// <param name="x1">x coordinate of the first 3D point</param>
        /// <param name="y1">x coordinate of the first 3D point</param>
        /// <param name="z1">x coordinate of the first 3D point</param>
        /// <param name="x2">x coordinate of the second 3D point</param>
        /// <param name="y2">x coordinate of the second 3D point</param>
        /// <param name="z2">x coordinate of the second 3D point</param>
        public Vector3D(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            _pt.SetPoint(x2 - x1, y2 - y1, z2 - z1);
        }

        /// <summary>
        /// Gets the magnitude of the vector in the x direction
        /// </summary>
        public double I
        {
            get { return (_pt.X); }
            set { _pt.X = value; }
        }

        /// <summary>
        /// Gets the magnitude of the vector in the y direction
        /// </summary>
        public double J
        {
            get { return (_pt.Y); }
            set { _pt.Y = value; }
        }

        /// <summary>
        /// Gets the magnitude of the vector in the z direction
        /// </summary>
        public double K
        {
            get { return (_pt.Z); }
            set { _pt.Z = value; }
        }

        /// <summary>
        /// Gets the magnitude of the vector computed from its I, J, and K components
        /// </summary>
        public double Magnitude
        {
            get { return (Math.Abs(Math.Sqrt(_pt.X * _pt.X + _pt.Y * _pt.Y + _pt.Z * _pt.Z))); }
        }

        /// <summary>
        /// Gets the direction vector of the given vector
        /// </summary>
        public Vector3D DirectionVector
        {
            // Returns a new unit vector and leaves this one unchanged, unlike Normalize.
            get
            {
                Vector3D retVec = new Vector3D();

                try
                {
                    if (this.Magnitude == 0.0)
                        return (retVec);
                    double x = _pt.X / this.Magnitude;
                    double y = _pt.Y / this.Magnitude;
                    double z = _pt.Z / this.Magnitude;
                    retVec.SetVector(new Point3D(x, y, z));
                }
                catch (System.DivideByZeroException)
                {
                    return (retVec);
                }
                return (retVec);
            }
        }

        private void InitVars()
        {
            _pt.SetPoint(0.0, 0.0, 0.0);
        }

        /// <summary>
        /// Sets the vector as the vector from the origin (0, 0, 0) to the given point specified
        /// by its x, y, and z coordinates
        /// </summary>
        /// <param name="x">x coordinate of the point</param>
        /// <param name="y">y coordinate of the point</param>
        /// <param name="z">z coordinate of the point</param>
        public void SetVector(double x, double y, double z)
        {
            _pt.SetPoint(x, y, z);
        }

        /// <summary>
        /// Sets the vector as the one running from one 3D point to another
        /// </summary>
        /// <param name="point1">first 3D point</param>
        /// <param name="point2">second 3D point</param>
        public void SetVector(Point3D point1, Point3D point2)
        {
            _pt.X = point2.X - point1.X;
            _pt.Y = point2.Y - point1.Y;
            _pt.Z = point2.Z - point1.Z;
        }

        /// <summary>
        /// Sets this vector as the one from the origin (0, 0, 0) to the given point specified
        /// by its x, y, and z coordinates
        /// </summary>
        /// <param name="point">3D point specified by the user</param>
        public void SetVector(Point3D point)
        {
            _pt.SetPoint(point);
        }

        /// <summary>
        /// Resets this vector as the copy of the given vector
        /// </summary>
        /// <param name="vector">3D vector specified by the user</param>
        public void SetVector(Vector3D vector)
        {
            this.I = vector.I;
            this.J = vector.J;
            this.K = vector.K;
        }

        /// <summary>
        /// Normalizes the vector so that its magnitude becomes unity
        /// </summary>
        /// <returns>reference to normalized vector</returns>
        public Vector3D Normalize()
        {
            // Normalizes in place and returns this. A zero vector stays zero instead of being
            // divided.
            try
            {
                double mag = Math.Abs(Math.Sqrt(_pt.X * _pt.X + _pt.Y * _pt.Y + _pt.Z * _pt.Z));
                if (mag == 0.0)
                {
                    _pt.SetPoint(0.0, 0.0, 0.0);
                    return (this);
                }
                _pt.X = _pt.X / mag;
                _pt.Y = _pt.Y / mag;
                _pt.Z = _pt.Z / mag;
            }
            catch (System.DivideByZeroException)
            {
                _pt.SetPoint(0.0, 0.0, 0.0);
            }
            return (this);
        }

        /// <summary>
        /// Reverses the vector 
        /// </summary>
        /// <returns>reference to reversed vector</returns>
        public Vector3D Reverse()
        {
            // Reverses in place; the unary minus operator gives a negated copy instead.
            this.I = -I;
            this.J = -J;
            this.K = -K;
            return (this);
        }

        /// <summary>
        /// Returns a new scaled vector with reference to the factor specified by the user
        /// </summary>
        /// <param name="factor">factor by which scaling is to be done</param>
        /// <returns>reference to scaled vector</returns>
        public Vector3D Scale(double factor)
        {
            // Changes this vector and returns it; no new vector is created.
            I *= factor;
            J *= factor;
            K *= factor;
            return (this);
        }

        /// <summary>
        /// Performs the negation operation on the given Vector3D object
        /// </summary>
        /// <param name="vector">vector to be negated</param>
        /// <returns>negated vector</returns>
        public static Vector3D operator -(Vector3D vector)
        {
            return new Vector3D()
            {
                I = -vector.I,
                J = -vector.J,
                K = -vector.K
            };
        }

        /// <summary>
        /// Vector addition operator to add a vector and point
        /// </summary>
        /// <param name="vector">vector</param>
        /// <param name="point">point</param>
        public static Vector3D operator +(Vector3D vector, Point3D point)
        {
            // The point is treated as an offset from the origin.
            return new Vector3D()
            {
                I = vector.I + point.X,
                J = vector.J + point.Y,
                K = vector.K + point.Z
            };
        }

        /// <summary>
        /// Performs the operation of vector addition on the given pair of Vector3D objects
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">secondvector</param>
        /// <returns>resulting vector</returns>
        public static Vector3D operator +(Vector3D vector1, Vector3D vector2)
        {
            return new Vector3D()
            {
                I = vector1.I + vector2.I,
                J = vector1.J + vector2.J,
                K = vector1.K + vector2.K
            };
        }

        /// <summary>
        /// Performs the operation of vector subtraction on the given pair of Vector3D
        /// objects
        /// </summary>
        /// <param name="vector">vector</param>
        /// <param name="point">point</param>
        public static Vector3D operator -(Vector3D vector, Point3D point)
        {
            return new Vector3D()
            {
                I = vector.I - point.X,
                J = vector.J - point.Y,
                K = vector.K - point.Z
            };
        }

        /// <summary>
        /// Performs the subtraction operation of vectors on the given pair of Vector3D
        /// objects
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <returns>resulting vector</returns>
        public static Vector3D operator -(Vector3D vector1, Vector3D vector2)
        {
            return new Vector3D()
            {
                I = vector1.I - vector2.I,
                J = vector1.J - vector2.J,
                K = vector1.K - vector2.K
            };
        }

        /// <summary>
        /// Computes and returns the cross product of the given pair of vectors
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <returns>cross product</returns>
        public static Vector3D GetCrossProduct(Vector3D vector1, Vector3D vector2)
        {
            // Right-handed: (1,0,0) x (0,1,0) = (0,0,1). Swapping the arguments flips the sign.
            return new Vector3D()
            {
                I = vector1.J * vector2.K - vector1.K * vector2.J,
                J = vector1.K * vector2.I - vector1.I * vector2.K,
                K = vector1.I * vector2.J - vector1.J * vector2.I
            };
        }

        /// <summary>
        /// Computes and returns the dot product of the given pair of vectors
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <returns>dot product</returns>
        public static double GetDotProduct(Vector3D vector1, Vector3D vector2)
        {
            return (vector1.I * vector2.I + vector1.J * vector2.J + vector1.K * vector2.K);
        }

        /// <summary>
        /// Computes and returns the Scalar Triple (cross and dot) Product of the given triplet
        /// of Vector3D objects
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <param name="vector3">third vector</param>
        /// <returns>scalar triple product</returns>
        public static double GetScalarTripleProduct(Vector3D vector1, Vector3D vector2, Vector3D vector3)
        {
            // (v1 x v2) . v3 is the signed volume of the box the three vectors span. Zero means
            // they are coplanar.
            return (GetDotProduct(Vector3D.GetCrossProduct(vector1, vector2), vector3));
        }

        /// <summary>
        /// Computes and returns the Vector Triple (cross and cross) Product of the given 
        /// Vector3D objects
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <param name="vector3">third vector</param>
        /// <returns>vector triple product</returns>
        public static Vector3D GetVectorTripleProduct(Vector3D vector1, Vector3D vector2, Vector3D vector3)
        {
            // Grouped as (v1 x v2) x v3. Cross products are not associative, so v1 x (v2 x v3)
            // generally differs.
            return (Vector3D.GetCrossProduct(Vector3D.GetCrossProduct(vector1, vector2), vector3));
        }

        /// <summary>
        /// Computes and returns the angle measured (in radian) between given
        /// two Vector3D objects
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <returns>enclosed angle in radian</returns>
        public static double GetEnclosedAngleInRadian(Vector3D vector1, Vector3D vector2)
        {
            double dotProd = Vector3D.GetDotProduct(vector1, vector2);
            double retVal = 0;
            try
            {
                if (vector1.Magnitude == 0.0 || vector2.Magnitude == 0.0)
                    return (retVal);
                double val = dotProd / (vector1.Magnitude * vector2.Magnitude);
                // Rounding can push the cosine just past ±1, where Acos returns NaN. Clamping
                // keeps the result in [0, π].
                if (val < -1.0)
                    val = -1.0;
                if (val > 1.0)
                    val = 1.0;
                retVal = Math.Acos(val);
            }
            catch (System.DivideByZeroException)
            {
                return (retVal);
            }
            return (retVal);
        }

        /// <summary>
        /// Computes and returns the angle meausured (in degree) between the given
        /// pair of Vector3D objects
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <returns>enclosed angle in degree</returns>
        public static double GetEnclosedAngleInDegree(Vector3D vector1, Vector3D vector2)
        {
            return (180.00 * GetEnclosedAngleInRadian(vector1, vector2) / Math.PI);
        }

        /// <summary>
        /// Checks if the specified pair of 3D vectors are parallel to each other with
        /// a tolerance of 0.0000000001 degree
        /// </summary>
        /// <param name="vector1">First vector</param>
        /// <param name="vector2">Second vector</param>
        /// <returns>true if the vectors are parallel</returns>
        public static bool AreVectorsParallel(Vector3D vector1, Vector3D vector2)
        {
            bool retVal = false;
            // The angle is already in [0, 180], so this is true within 1e-10 degree of either end.
            // Acos of the largest double below 1 is about 1.5e-8 rad (8.5e-7 degree), so in
            // practice only a cosine that rounds to exactly 1 or -1 passes.
            double enclosedAngleInDegree = Math.Abs(GetEnclosedAngleInDegree(vector1, vector2));

            if ((((enclosedAngleInDegree - 1.0E-10 < 0.0) && (0.0 < enclosedAngleInDegree + 1.0E-10)) ||
                ((enclosedAngleInDegree - 1.0E-10 < 180.0) && (180.0 < enclosedAngleInDegree + 1.0E-10))))
                retVal = true;
            else
                retVal = false;
            return (retVal);
        }

        /// <summary>
        /// Checks if the specified pair of 3D vectors are parallel to each other in the same
        /// direction with tolerance of 0.0000000001 degree
        /// </summary>
        /// <param name="vector1">First vector specified by the user</param>
        /// <param name="vector2">Second vector specified by the user</param>
        /// <returns>true if the vectors are parallel</returns>
        public static bool AreVectorsInSameDirection(Vector3D vector1, Vector3D vector2)
        {
            bool retVal = false;
            // Same test as AreVectorsParallel but only near 0 degree, so opposite vectors return
            // false.
            double enclosedAngleInDegree = Math.Abs(GetEnclosedAngleInDegree(vector1, vector2));

            if (((enclosedAngleInDegree - 1.0E-10 < 0.00) && (0.00 < enclosedAngleInDegree + 1.0E-10)))
                retVal = true;
            else
                retVal = false;
            return (retVal);
        }

        /// <summary>
        /// Checks if the given triplet of Vector3D objects are co-planar
        /// </summary>
        /// <param name="vector1">first vector</param>
        /// <param name="vector2">second vector</param>
        /// <param name="vector3">third vector</param>
        /// <returns>true if the vectors are co-planar</returns>
        public static bool AreVectorsCoPlanar(Vector3D vector1, Vector3D vector2, Vector3D vector3)
        {
            // Scale down the vectors if the magnitude is too large
            // in magnitude so that the precision of the scalar triple product 
            // doesnt become too large

            double maxMagnitude = 1.0;
            // The caller's vectors are scaled in place and come back divided by the largest
            // magnitude when it exceeds 1. For magnitudes 100, 50 and 10 all three are multiplied
            // by 0.01, so the 1e-6 check is relative to the largest vector.
            if (Math.Abs(vector1.Magnitude) > maxMagnitude)
                maxMagnitude = vector1.Magnitude;
            if (Math.Abs(vector2.Magnitude) > maxMagnitude)
                maxMagnitude = vector2.Magnitude;
            if (Math.Abs(vector3.Magnitude) > maxMagnitude)
                maxMagnitude = vector3.Magnitude;

            vector1.Scale(1.0 / maxMagnitude);
            vector2.Scale(1.0 / maxMagnitude);
            vector3.Scale(1.0 / maxMagnitude);

            bool retVal = false;
            double scalarTripleProduct = GetScalarTripleProduct(vector1, vector2, vector3);
            // Passes when the absolute triple product, after scaling, is below 1e-6.
            if ((scalarTripleProduct - 1.0e-6 < 0.0) && (0.0 < scalarTripleProduct + 1.0E-06))
                retVal = true;
            else
                retVal = false;
            return (retVal);
        }

        /// <summary>
        /// Checks if three 3D vectors represented by their start and end points
        /// are in the same line or not
        /// </summary>
        /// <param name="point1">start point of the first vector</param>
        /// <param name="point2">start point of both the second and the end point of the
        /// first vector</param>
        /// <param name="point3">end point of the second and third vector</param>
        /// <param name="angleTolerance">tolerance check for angle(in degree)</param>
        /// <param name="lengthTolerance">tolerance check for length()</param>
        /// <returns>>true if the three points are in a line</returns>
        public static bool AreThreePointsInLine(Point3D point1, Point3D point2, Point3D point3,
             double angleTolerance, double lengthTolerance)
        {
            // Both vectors start at point1. If point3 lies on the far side of point1 from point2,
            // the angle is 180 degrees and the angle check fails.
            Vector3D vec1 = new Vector3D(point1, point2);
            Vector3D vec2 = new Vector3D(point1, point3);

            double enclosedAngle = Vector3D.GetEnclosedAngleInDegree(vec1, vec2);
            Vector3D crossProd = Vector3D.GetCrossProduct(vec1, vec2);
            bool angleCheck, lengthCheck;
            if (Math.Abs(enclosedAngle - 0.0) <= angleTolerance)
                angleCheck = true;
            else
                angleCheck = false;
            // The cross product magnitude is |v1||v2|sin(angle), twice the triangle area, so
            // lengthTolerance bounds an area-like value. Both checks must pass; (0,0,0), (1,0,0),
            // (2,0,0) give 0 for both and return true.
            if (Math.Abs(crossProd.Magnitude - 0.0) <= lengthTolerance)
                lengthCheck = true;
            else
                lengthCheck = false;
            return (angleCheck & lengthCheck);
        }
    }
}
