using Bentley.GeometryNET;
using Bentley.Structural.GeometryApi1;
using B = Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A 2D planar shape with valid interior including its perimeter.
    /// </summary>
    public abstract class Surface2D : Shape2D<Surface2D>, ISurface2D
    {
        /// <summary>
        /// The specific type of this surface.
        /// </summary>
        public abstract Surface2DType SurfaceType { get; }

        // Make perimeter abstract get (this grants ability to use non-caching field in Rectangle2, and before we used perimeter curves in rectangle too).
        /// <summary>
        /// The boundary of the outside of this surface.
        /// </summary>
        public abstract Curve2D Perimeter { get; }

        /// <summary>
        /// The number of boundaries of the holes of this surface.
        /// </summary>
        public abstract int HoleCount { get; }

        /// <summary>
        /// The boundary of the indexth hole of this surface.
        /// </summary>
        public abstract Curve2D HolePerimeter(int index);

        // ISurface2D impl

        Bentley.Structural.GeometryApi1.Surface2DType ISurface2D.SurfaceType { get { return this.SurfaceType; } }

        ICurve2D ISurface2D.Perimeter { get { return this.Perimeter; } }

        int ISurface2D.HoleCount { get { return this.HoleCount; } }

        ICurve2D ISurface2D.HolePerimeter(int index) { return HolePerimeter(index); }

        ISurface2D ISurface2D.Translated(IVector2D distance) { return Translated(SC.Cast(distance)); }

        ISurface2D ISurface2D.RotatedAbout(IPoint2D center, double angle) { return RotatedAbout(SC.Cast(center), angle); }

        ISurface2D ISurface2D.Rotated(double angle) { return Rotated(angle); }

        ISurface2D ISurface2D.MirroredAboutYAxis() { return MirroredAboutYAxis(); }

        ISurface2D ISurface2D.Scaled(double scaleFactor) { return Scaled(scaleFactor); }

        public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
        {
            var otherSurface = other as Surface2D;
            if (otherSurface == null)
                return false;
            // The perimeter is compared first, then the holes pairwise by index, so the same holes
            // listed in a different order compare unequal.
            if (!this.Perimeter.Equals(otherSurface.Perimeter, proportionalTolerance, absoluteTolerance))
                return false;
            var holeCount = this.HoleCount;
            if (holeCount != otherSurface.HoleCount)
                return false;
            for (var i = 0; i < holeCount; i++)
            {
                if (!this.HolePerimeter(i).Equals(otherSurface.HolePerimeter(i), proportionalTolerance, absoluteTolerance))
                    return false;
            }
            return true;
        }

        public override Bentley.Structural.GeometryApi1.Shape2DType ShapeType { get { return Bentley.Structural.GeometryApi1.Shape2DType.Surface2D; } }

        /// <summary>
        /// A surface is its own single surface, so shape-level loops over SurfaceCount visit it
        /// exactly once.
        /// </summary>
        public override int SurfaceCount { get { return 1; } }

        public override Surface2D Surface(int index)
        {
            // Only index 0 is valid; any other index goes to ExceptionHelper.ThrowArgumentInvalid.
            if (index != 0)
                ExceptionHelper.ThrowArgumentInvalid("index", "Index must be less than SurfaceCount.");
            return this;
        }
    }
}
