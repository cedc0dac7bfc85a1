using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// T is the concrete derived type. Each method hides its base counterpart with new and casts
    /// the Internal* result to T, so callers keep the concrete type without casting. Each Internal*
    /// override must return an instance of T, or the cast throws InvalidCastException. Calls
    /// through a Geometric2D reference bind to the base members, because new hides rather than
    /// overrides.
    /// </summary>
    public abstract class Geometric2D<T> : Geometric2D where T : Geometric2D
    {
        /// <summary>
        /// Constructs a new Geometric2D whose points result from applying a DTransform3d to the points of this object.
        /// </summary>
        /// <param name="transform"> (I) The transform to apply. </param>
        /// <returns> A new Geometric2D. </returns>
        public new T Transformed(DTransform3d transform) {  return (T)InternalTransformed(transform);}
        /// <summary>
        /// Returns a new Geometric2D that is a copy of this object, mirrored about the Y axis. 
        /// Use this to move a Geometric2D to new geometric position, distinct from the position with which it was created.
        /// </summary>
        /// <returns> A new Geometric2D. </returns>
        public new T MirroredAboutYAxis() {  return (T)InternalMirroredAboutYAxis();}
        /// <summary>
        /// Returns a new Geometric2D that is a copy of this object, rotated about the origin by the specified angle (in 
        /// radians). Use this to rotate a Geometric2D to a new position, distinct from the position with which it was 
        /// created.
        /// </summary>
        /// <returns> A new Geometric2D. </returns>
        public new T Rotated(double angle) {  return (T)InternalRotated(angle);}
        /// <summary>
        /// Returns a new Geometric2D that is a copy of this object, rotated around the given center by the specified angle
        /// (in radians). Use this to rotate a Geometric2D about a point other than the origin.
        /// </summary>
        /// <returns> A new Geometric2D. </returns>
        public new T RotatedAbout(Point2D center, double angle) {  return (T)InternalRotatedAbout(center, angle);}
        /// <summary>
        /// Returns a new Geometric2D that is a copy of this object, scaled from the origin by the specified scale factor.
        /// Use this to scale or resize a Geometric2D from the origin.
        /// </summary>
        /// <returns> A new Geometric2D. </returns>
        public new T Scaled(double scaleFactor) {  return (T)InternalScaled(scaleFactor);}
        /// <summary>
        /// Constructs a new Geometric2D that is a copy of this object, translated by the amount specified by the Vector2D
        /// parameter given.
        /// Use this to move a Geometric2D to new geometric position, distinct from the position with which it was created.
        /// </summary>
        /// <returns> A new Geometric2D. </returns>
        public new T Translated(Bentley.Structural.Geometry.Vector2D distance) {  return (T)InternalTranslated(distance);}

        // BDS generates proper constructors that allow for limited user inheritance.
        // These constructors can be used in handcrafted code only if they call a proper BDS constructor and provided they cannot be created by
        // clients (making them private or internal is fine).
        protected Geometric2D() { }
    }
}
