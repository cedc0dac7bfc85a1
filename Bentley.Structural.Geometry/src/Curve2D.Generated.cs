using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// T is the concrete derived curve type. Each method hides its base counterpart with new and
    /// casts the Internal* result to T, so a caller holding, for example, a LineSegment2D gets a
    /// LineSegment2D back without casting. The override of each Internal* method must therefore
    /// return an instance of T, or the cast throws InvalidCastException. Calls made through a
    /// Curve2D reference bind to the base members instead, because new hides rather than overrides.
    /// </summary>
    public abstract class Curve2D<T> : Curve2D where T : Curve2D
    {
        /// <summary>
        /// Returns a new Curve2D whose underlying parameterization is the reverse of this one. Use this to
        /// build a curve that is the opposite traversal direction of another Curve2D. For example, when combining curves
        /// that form an closed contour, this method may be called to make allow the end points of curves to line up 
        /// correctly.
        /// </summary>
        public new T Reversed() { return (T)InternalReversed();}

        /// <summary>
        /// Constructs a new Curve2D whose points result from applying a DTransform3d to the points of this object.
        /// </summary>
        /// <param name="transform"> (I) The transform to apply. </param>
        /// <returns> A new Curve2D. </returns>
        public new T Transformed(DTransform3d transform) {  return (T)InternalTransformed(transform);}
        /// <summary>
        /// Returns a new Curve2D that is a copy of this object, mirrored about the Y axis. 
        /// Use this to move a Curve2D to new geometric position, distinct from the position with which it was created.
        /// </summary>
        /// <returns> A new Curve2D. </returns>
        public new T MirroredAboutYAxis() {  return (T)InternalMirroredAboutYAxis();}
        /// <summary>
        /// Returns a new Curve2D that is a copy of this object, rotated about the origin by the specified angle (in 
        /// radians). Use this to rotate a Curve2D to a new position, distinct from the position with which it was 
        /// created.
        /// </summary>
        /// <returns> A new Curve2D. </returns>
        public new T Rotated(double angle) {  return (T)InternalRotated(angle);}
        /// <summary>
        /// Returns a new Curve2D that is a copy of this object, rotated around the given center by the specified angle
        /// (in radians). Use this to rotate a Curve2D about a point other than the origin.
        /// </summary>
        /// <returns> A new Curve2D. </returns>
        public new T RotatedAbout(Point2D center, double angle) {  return (T)InternalRotatedAbout(center, angle);}
        /// <summary>
        /// Returns a new Curve2D that is a copy of this object, scaled from the origin by the specified scale factor.
        /// Use this to scale or resize a Curve2D from the origin.
        /// </summary>
        /// <returns> A new Curve2D. </returns>
        public new T Scaled(double scaleFactor) {  return (T)InternalScaled(scaleFactor);}
        /// <summary>
        /// Constructs a new Curve2D that is a copy of this object, translated by the amount specified by the Vector2D
        /// parameter given.
        /// Use this to move a Curve2D to new geometric position, distinct from the position with which it was created.
        /// </summary>
        /// <returns> A new Curve2D. </returns>
        public new T Translated(Bentley.Structural.Geometry.Vector2D distance) {  return (T)InternalTranslated(distance);}

        // BDS generates proper constructors that allow for limited user inheritance.
        // These constructors can be used in handcrafted code only if they call a proper BDS constructor and provided they cannot be created by
        // clients (making them private or internal is fine).
        protected Curve2D() { }
    }
}
