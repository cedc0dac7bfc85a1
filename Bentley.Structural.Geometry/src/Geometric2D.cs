namespace Bentley.Structural.Geometry
{
    using System;
    using Bentley.Structural.GeometryApi1;
    using Double = System.Double;
    using INT32 = System.Int32;
    using BGPoint3d = Bentley.GeometryNET.DPoint3d;
    using BGVector3d = Bentley.GeometryNET.DVector3d;
    using BGTransform3d = Bentley.GeometryNET.DTransform3d;

    /// <summary>
    /// Provides functionality for structural classes that can be in two-dimensional scenarios.
    /// </summary>
    public abstract class Geometric2D : Geometric, IGeometric2D
    {
        #region Explicit Interface Implementations
        //Omitted IShape2D, as it doesn't have significant implementation

        IBoundingBox2D IGeometric2D.BoundingBox()
        {
            // These explicit members forward to the public methods, which reach the virtual
            // Internal methods, so derived overrides apply.
            return this.BoundingBox();
        }

        IGeometric2D IGeometric2D.Translated(IVector2D distance)
        {
            return this.Translated(SC.Cast(distance));
        }

        IGeometric2D IGeometric2D.RotatedAbout(IPoint2D center, double angle)
        {
            return this.RotatedAbout(SC.Cast(center), angle);
        }

        IGeometric2D IGeometric2D.Rotated(double angle)
        {
            return this.Rotated(angle);
        }

        IGeometric2D IGeometric2D.MirroredAboutYAxis()
        {
            return this.MirroredAboutYAxis();
        }

        IGeometric2D IGeometric2D.Scaled(double scaleFactor)
        {
            return this.Scaled(scaleFactor);
        }
        #endregion

        #region Default Implementations

        protected Geometric2D() { } // prevents default public ctor

        public override int Dimensions { get { return 2; } }

        /// <summary>
        /// Gets the bounding box for this shape.
        /// </summary>
        public abstract BoundingBox2D BoundingBox();

        /// <summary>
        /// Implemented by derived classes to return a copy of this shape transformed by the given transformation.
        /// </summary>
        protected abstract Geometric2D InternalTransformed(BGTransform3d transform);

        /// <summary>
        /// Override this if there is a faster way to get this information.
        /// </summary>
        protected virtual Geometric2D InternalMirroredAboutYAxis()
        {
            // This matrix negates X and leaves Y and Z unchanged, mirroring about the Y axis.
            BGTransform3d transform = new BGTransform3d(-1.0, 0.0, 0.0,
                                                        0.0, 1.0, 0.0,
                                                        0.0, 0.0, 1.0);
            return this.InternalTransformed(transform);
        }

        /// <summary>
        /// Override this if there is a faster way to get this information.
        /// </summary>
        protected virtual Geometric2D InternalRotated(double angle)
        {
            BGPoint3d dZeroPt3d = BGPoint3d.Zero;
            BGVector3d dUnitZVect3d = BGVector3d.UnitZ;
            Bentley.GeometryNET.Angle angl = Bentley.GeometryNET.Angle.FromRadians(angle);
            // The rotation is about the Z axis through the origin, with the angle in radians. A
            // positive angle turns counter-clockwise in the XY plane.
            BGTransform3d transform = BGTransform3d.FromRotationAroundLine(dZeroPt3d, dUnitZVect3d, angl);
            return this.InternalTransformed(transform);
        }

        /// <summary>
        /// Override this if there is a faster way to get this information.
        /// </summary>
        protected virtual Geometric2D InternalRotatedAbout(Point2D center, double angle)
        {
            BGPoint3d dScale3d = center.ToDPoint3d();
            BGVector3d dUnitZVect3d = BGVector3d.UnitZ;
            Bentley.GeometryNET.Angle angl = Bentley.GeometryNET.Angle.FromRadians(angle);
            // Same as Rotated, but the Z axis passes through the given center instead of the
            // origin.
            BGTransform3d transform = BGTransform3d.FromRotationAroundLine(dScale3d, dUnitZVect3d, angl);
            return this.InternalTransformed(transform);
        }


        /// <summary>
        /// Override this if there is a faster way to get this information.
        /// </summary>
        protected virtual Geometric2D InternalScaled(double scaleFactor)
        {
            // A uniform scale about the origin, so shapes away from the origin also move. For
            // example, a point at (2,0) scaled by 3 goes to (6,0).
            BGTransform3d transform = BGTransform3d.Scale(scaleFactor);
            return this.InternalTransformed(transform);
        }

        /// <summary>
        /// Override this if there is a faster way to get this information.
        /// </summary>
        protected virtual Geometric2D InternalTranslated(Vector2D distance)
        {
            BGTransform3d transform = BGTransform3d.FromTranslation(distance.ToDVector3d());
            return this.InternalTransformed(transform);
        }

        /// <summary>
        /// Transforms this shape by the given transformation.
        /// </summary>
        public Geometric2D Transformed(BGTransform3d transform)
        {
            // Every public transform routes through a virtual Internal method, so a derived class
            // that overrides one changes it for interface callers too.
            return this.InternalTransformed(transform);
        }

        /// <summary>
        /// Mirrors this shape about the Y axis.
        /// </summary>
        public Geometric2D MirroredAboutYAxis()
        {
            return this.InternalMirroredAboutYAxis();
        }

        /// <summary>
        /// Rotates the curve around the origin by the specified number of radians.
        /// </summary>
        public Geometric2D Rotated(Double angle)
        {
            return this.InternalRotated(angle);
        }

        /// <summary>
        /// Rotates the curve about a center by the specified number of radians.
        /// </summary>
        public Geometric2D RotatedAbout(Point2D center, Double angle)
        {
            return this.InternalRotatedAbout(center, angle);
        }

        /// <summary>
        /// Scales this shape by the same factor in x and y.
        /// This shape will be scaled about the origin.
        /// </summary>
        public Geometric2D Scaled(Double scaleFactor)
        {
            return this.InternalScaled(scaleFactor);
        }

        /// <summary>
        /// Translates this shape by the given horizontal and vertical distances.
        /// </summary>
        public Geometric2D Translated(Vector2D distance)
        {
            return this.InternalTranslated(distance);
        }
        #endregion
    }
}
