using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// T is the concrete derived shape type. Each method hides its base counterpart with new and
    /// casts the Internal* result to T, as Geometric2D&lt;T&gt; does for the other geometrics.
    /// </summary>
    public abstract class Shape2D<T> : Shape2D where T : Shape2D
    {
        public new T Transformed(DTransform3d transform) { return (T)InternalTransformed(transform); }
        public new T MirroredAboutYAxis() { return (T)InternalMirroredAboutYAxis(); }
        public new T Rotated(double angle) { return (T)InternalRotated(angle); }
        public new T RotatedAbout(Point2D center, double angle) { return (T)InternalRotatedAbout(center, angle); }
        public new T Scaled(double scaleFactor) { return (T)InternalScaled(scaleFactor); }
        public new T Translated(Vector2D distance) { return (T)InternalTranslated(distance); }

        protected Shape2D() { }
    }

    /// <summary>
    /// T is the concrete derived surface type; see Shape2D&lt;T&gt;.
    /// </summary>
    public abstract class Surface2D<T> : Surface2D where T : Surface2D
    {
        public new T Transformed(DTransform3d transform) { return (T)InternalTransformed(transform); }
        public new T MirroredAboutYAxis() { return (T)InternalMirroredAboutYAxis(); }
        public new T Rotated(double angle) { return (T)InternalRotated(angle); }
        public new T RotatedAbout(Point2D center, double angle) { return (T)InternalRotatedAbout(center, angle); }
        public new T Scaled(double scaleFactor) { return (T)InternalScaled(scaleFactor); }
        public new T Translated(Vector2D distance) { return (T)InternalTranslated(distance); }

        protected Surface2D() { }
    }
}
