/*
 * Declares the basic value contracts of the 2D geometry API: points and vectors, which are
 * transformable IGeometric2D objects, and boxes given by a minimum and maximum point, which are
 * not. The signatures keep point and vector arithmetic apart: a point plus a vector is a point, a
 * point minus a point is a vector, and a vector becomes a point only through ToPoint.
 */
namespace Bentley.Structural.GeometryApi1
{
    public interface IPoint2D : IGeometric2D
    {
        double X { get; }
        double Y { get; }
        bool Equals(double x, double y);
        double Distance(IPoint2D other);
        double DistanceSquared(IPoint2D other);
        IPoint2D Plus(IVector2D vector);
        /// <summary>
        /// The two Minus overloads differ only in argument type, and that type decides whether a
        /// vector or a point comes back.
        /// </summary>
        IVector2D Minus(IPoint2D other);
        IPoint2D Minus(IVector2D vector);
        IVector2D ToVector();
        new IPoint2D Translated(IVector2D distance);
        new IPoint2D RotatedAbout(IPoint2D center, double angle);
        new IPoint2D Rotated(double angle);
        new IPoint2D MirroredAboutYAxis();
        new IPoint2D Scaled(double scaleFactor);
    }

    public interface IVector2D : IGeometric2D
    {
        double X { get; }
        double Y { get; }
        double Angle();
        bool Equals(double x, double y);
        double DotProduct(IVector2D other);
        double CrossProduct(IVector2D other);
        IVector2D Plus(IVector2D other);
        IVector2D Minus(IVector2D other);
        IVector2D Times(double scaleFactor);
        double Magnitude();
        IVector2D UnitVector();
        IVector2D NormalVectorCCW();
        IPoint2D ToPoint();
        new IVector2D Translated(IVector2D distance);
        new IVector2D RotatedAbout(IPoint2D center, double angle);
        new IVector2D Rotated(double angle);
        new IVector2D MirroredAboutYAxis();
        new IVector2D Scaled(double scaleFactor);
    }

    /// <summary>
    /// This is not an IGeometric2D, so a box has no tolerance Equals, XML or transforms, and each
    /// change, such as ExpandedToInclude, returns an IBoundingBox2D instead of returning nothing.
    /// </summary>
    public interface IBoundingBox2D
    {
        IPoint2D MinPoint { get; }
        IPoint2D MaxPoint { get; }
        IBoundingBox2D ExpandedToInclude(IPoint2D point);
        IBoundingBox2D UnionedWith(IBoundingBox2D otherBox);
        IBoundingBox2D ExpandedBox(double xExpansion, double yExpansion);
        IBoundingBox2D WithMinimumDimensions(double minimumXDimension, double minimumYDimension);
        bool Touches(IBoundingBox2D otherBox);
        bool Overlaps(IBoundingBox2D otherBox);
        double SeparationFrom(IPoint2D point);
        double SeparationFrom(IBoundingBox2D otherBox);
        double Area();
        double DiagonalLength();
        double Width();
        double Height();
        ISurface2D ToRectangle();
    }
}
