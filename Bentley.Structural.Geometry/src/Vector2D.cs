using System;
using System.Xml;
using Bentley.GeometryNET;
using Culture = System.Globalization.CultureInfo;
using B = Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A 2D vector which has X and Y components and is not located.
    /// </summary>
    public class Vector2D : Geometric2D<Vector2D>, B.IVector2D
    {
        // This class uses DVector3d, which has three components.
        // To simplify we just keep the Z component zero.

        private DVector3d m_vector;


     // ******************
        // **** IVector2D ****
        // ******************

        /// <summary>
        /// The X component of this vector.
        /// </summary>
        public double X { get { return m_vector.X; } }

        /// <summary>
        /// The Y component of this vector.
        /// </summary>
        public double Y { get { return m_vector.Y; } }

        // ***********************
        // ***** Constructors ****
        // ***********************

        /// <summary>
        /// 2D Vector3's are given all parameters in this constructor for X and Y  
        /// Z component is defaulted to "zero" for purposes of BG integrations.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public Vector2D(double x, double y)
        {
            // Z is always kept at zero so that the 3D library operations stay in the XY plane.
            m_vector = new DVector3d(x, y, 0.0);
        }

        /// <summary>
        /// Base on vector from point A to point B, create a directed a 2D vector
        /// from B minus A
        /// </summary>
        public Vector2D(Point2D pointA, Point2D pointB)
        {
            // The result points from A to B. For example, A(1,2) and B(4,6) give (3,4).
            m_vector = pointB.ToDPoint3d() - pointA.ToDPoint3d();
        }

        /// <summary>
        /// Create from a 3D vector (with the z component ignored).
        /// </summary>
        /// <param name="vector"></param>
        public Vector2D(DVector3d vector)
        {
            m_vector = vector;
            // Z is zeroed so a 3D input keeps only its XY projection.
            m_vector.Z = 0.0;
        }

        // ****************
        // **** Parsing ***
        // ****************

        public static Vector2D New(XmlReader reader)
        {
            Geometric.CheckAtElementType(reader, "Vector2D");
            // The invariant culture makes "1.5" parse the same under any thread locale. A missing
            // attribute gives null to double.Parse, which throws.
            var x = double.Parse(reader["x"], Culture.InvariantCulture);
            var y = double.Parse(reader["y"], Culture.InvariantCulture);
            // Skip moves past the whole element, including any children, leaving the reader at the
            // next node for the caller.
            reader.Skip();
            return new Vector2D(x, y);
        }

        // *************************
        // **** Operators (auto) ***
        // *************************

        public override bool Equals(object other)
        {
            // Zero tolerances make this an exact component comparison; null or a non-vector gives
            // false.
            return this.Equals(other as Vector2D, .0, .0);
        }

        public override int GetHashCode()
        {
            // We use an ordering hash code implementation to avoid reliance on ValueType's
            // reflection-based implementation. Not necessary here, but it's good practice.
            return ((13 * 17) + this.m_vector.X.GetHashCode()) * 17 + this.m_vector.Y.GetHashCode();
        }

        // ************************************
        // **** Geometric2D<Vector2D> impl ****
        // ************************************

        public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
        {
            var vector = other as Vector2D;
            if (vector == null)
                return false;
            var magnitude = Math.Sqrt(X * X + Y * Y);
            // The tolerance scales with this vector's length, not the other's. With length 5 and a
            // proportional tolerance of 1e-3, t is 0.005 unless absoluteTolerance is larger.
            var t = Math.Max(proportionalTolerance * magnitude, absoluteTolerance);
            return MathHelper.DoubleEquals(this.X, vector.X, t) && MathHelper.DoubleEquals(this.Y, vector.Y, t);
        }

        public override string ToXml(int significantFigures)
        {
            // Digits are clamped to 1..16, so 20 gives "G16" and 0 gives "G1".
            var clampedFigures = Math.Max(1, Math.Min(16, significantFigures));
            var fmt = "G" + clampedFigures.ToString(Culture.InvariantCulture);
            return string.Format("<Vector2D x=\"{0}\" y=\"{1}\"/>",
                X.ToString(fmt, Culture.InvariantCulture),
                Y.ToString(fmt, Culture.InvariantCulture));
        }

        public override BoundingBox2D BoundingBox()
        {
            // A vector has no location, so it has no bounding box.
            return null;
        }

        protected override Geometric2D InternalTransformed(DTransform3d transform)
        {
            return new Vector2D(transform * m_vector);
        }

        protected override Geometric2D InternalMirroredAboutYAxis()
        {
            return new Vector2D(-X, Y);
        }

        protected override Geometric2D InternalScaled(double scaleFactor)
        {
            return this.Times(scaleFactor);
        }

        protected override Geometric2D InternalTranslated(Vector2D offset)
        {
            // Translation leaves a free vector unchanged, so the same instance is returned.
            return this;
        }

        // **************
        // **** Misc ****
        // **************

        /// <summary>
        /// Convert to a 2D point.
        /// </summary>
        /// <returns></returns>
        public Point2D ToPoint()
        {
            return new Point2D(X, Y);
        }

        /// <summary>
        /// Get the underlying 3D vector.
        /// </summary>
        /// <returns></returns>
        public DVector3d ToDVector3d()
        {
            return new DVector3d(X, Y, 0.0);
        }

        // *********************************
        // **** Vector2D Implementations ***
        // *********************************

        double B.IVector2D.X { get { return this.X; } }
        double B.IVector2D.Y { get { return this.Y; } }

        double B.IVector2D.Angle()
        {
            return Angle();
        }

        bool B.IVector2D.Equals(double x, double y)
        {
            return Equals(x, y);
        }

        double B.IVector2D.DotProduct(B.IVector2D other)
        {
            return DotProduct(SC.Cast(other));
        }

        double B.IVector2D.CrossProduct(B.IVector2D other)
        {
            return CrossProduct(SC.Cast(other));
        }

        B.IVector2D B.IVector2D.Plus(B.IVector2D other)
        {
            return Plus(SC.Cast(other));
        }

        B.IVector2D B.IVector2D.Minus(B.IVector2D other)
        {
            return Minus(SC.Cast(other));
        }

        B.IVector2D B.IVector2D.Times(double scaleFactor)
        {
            return Times(scaleFactor);
        }

        double B.IVector2D.Magnitude()
        {
            return Magnitude();
        }

        B.IVector2D B.IVector2D.UnitVector()
        {
            return UnitVector();
        }

        B.IVector2D B.IVector2D.NormalVectorCCW()
        {
            return NormalVectorCCW();
        }

        B.IPoint2D B.IVector2D.ToPoint()
        {
            return ToPoint();
        }

        B.IVector2D B.IVector2D.Translated(B.IVector2D distance)
        {
            return Translated(SC.Cast(distance));
        }

        B.IVector2D B.IVector2D.RotatedAbout(B.IPoint2D center, double angle)
        {
            return RotatedAbout(SC.Cast(center), angle);
        }

        B.IVector2D B.IVector2D.Rotated(double angle)
        {
            return Rotated(angle);
        }

        B.IVector2D B.IVector2D.MirroredAboutYAxis()
        {
            return MirroredAboutYAxis();
        }

        B.IVector2D B.IVector2D.Scaled(double scaleFactor)
        {
            return Scaled(scaleFactor);
        }

        /// <summary>
        /// Return the dot product of this vector with another.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public double DotProduct(Vector2D other)
        {
            return this.X * other.X + this.Y * other.Y;
        }

        /// <summary>
        /// Return the cross product (the z component) of this vector with another.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public double CrossProduct(Vector2D other)
        {
            return this.X * other.Y - this.Y * other.X;
        }

        /// <summary>
        /// Return a vector, the sum of this vector and another.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public Vector2D Plus(Vector2D other)
        {
            return new Vector2D(this.X + other.X, this.Y + other.Y);
        }

        /// <summary>
        /// Return a vector, the difference of this vector and another.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public Vector2D Minus(Vector2D other)
        {
            return new Vector2D(this.X - other.X, this.Y - other.Y);
        }

        /// <summary>
        /// Return this vector scaled by scaleFactor.
        /// </summary>
        /// <returns></returns>
        public Vector2D Times(double scaleFactor)
        {
            return new Vector2D(this.X * scaleFactor, this.Y * scaleFactor);
        }

        /// <summary>
        /// The angle from the x-axis to this vector.
        /// </summary>
        /// <returns></returns>
        public double Angle()
        {
            // Atan2 gives -pi..pi, and the zero vector gives 0.
            return Math.Atan2(this.Y, this.X);
        }

        /// <summary>
        /// The length of this vector.
        /// </summary>
        /// <returns></returns>
        public double Magnitude()
        {
                // Handle simple cases without using exponentials.
                if (this.X == 0 || this.Y == 0)
                    return Math.Abs(this.X + this.Y); // NB one of these is zero
                else
                    return Math.Sqrt(this.X * this.X + this.Y * this.Y);
        }

        /// <summary>
        /// A new vector with the same angle but magnitude 1.
        /// </summary>
        /// <returns></returns>
        public Vector2D UnitVector()
        {
            var magnitude = this.Magnitude();
            // A zero vector has no direction, so it is rejected rather than divided by zero.
            if (magnitude == 0.0)
                ExceptionHelper.ThrowInvalidOperation("Cannot take unit vector of vector 0,0.");
            // An exact unit vector returns this instance rather than a copy.
            if (magnitude == 1.0)
                return this;
            var xc = this.X / magnitude;
            var yc = this.Y / magnitude;
            return new Vector2D(xc, yc);
        }

        /// <summary>
        /// Return a perpendicular vector, rotated 90 degrees CCW.
        /// </summary>
        /// <returns></returns>
        public Vector2D NormalVectorCCW()
        {
            // For example, (1,0) becomes (0,1).
            return new Vector2D(-this.Y, this.X);
        }

        /// <summary>
        /// Return whether this vector equals given components.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(double x, double y)
        {
            // Exact comparison with no tolerance.
            return this.X == x && this.Y == y;
        }

        /// <summary>
        /// Compare the vectors to see if they are equal within a tiny absolute tolerance
        /// /// </summary>
        /// <param name="otherVector">The vector to compare to this vector</param>
        /// <param name="vectorTolerance">The absolute tolerance for comaparing the components of the unit vectors</param>
        /// <returns></returns>
        public bool UnitVectorEquals(Vector2D otherVector, double vectorTolerance)
        {
            if (this.Equals(otherVector))
                return true;
            // Both vectors are treated as unit vectors, so the dot product is the cosine between
            // them. Opposite directions, with a negative cosine, are never equal.
            var dotProduct = this.DotProduct(otherVector);
            if (dotProduct < 0)
                return false;
            // Rounding can push cos squared just above 1; the clamp keeps the square-root argument
            // non-negative.
            var cosSquare = Math.Min(dotProduct * dotProduct, 1);
            var sinUnit = Math.Sqrt(1 - cosSquare);
            // For small angles the sine is close to the angle, so a tolerance of 1e-3 accepts
            // directions up to about 1e-3 radians apart.
            return sinUnit <= vectorTolerance;
        }

        /// <summary>
        /// Return the angle between this vector and another, in the range -pi to pi, measured CCW from this vector to otherVector
        /// </summary>
        /// <param name="otherVector"></param>
        /// <returns></returns>
        public double AngleBetween(Vector2D otherVector)
        {
            var sin = this.CrossProduct(otherVector);
            var cos = this.DotProduct(otherVector);
            // Atan2 of the cross and dot products gives the signed angle. For example, (1,0) to
            // (0,1) has cross 1 and dot 0, giving pi/2.
            return Math.Atan2(sin, cos);
        }

        /// <summary>
        /// Get whether the magnitude of the vector is approximately 1.0, within the given tolerance.
        /// </summary>
        public bool IsUnitVector(double tolerance)
        {
            return Math.Abs(this.Magnitude() - 1.0) <= tolerance;
        }
    }
}
