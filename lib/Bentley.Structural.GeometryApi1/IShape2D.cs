/*
 * Declares the area contracts of the 2D geometry API: IShape2D for anything made of surfaces,
 * ISurface2D for one perimeter with holes, IMultiSurface2D for several surfaces, and
 * IShapeProperties2D for area, second moments and centroid. Every shape, single or multiple,
 * exposes its surfaces through SurfaceCount and Surface(index), so code can walk both kinds the
 * same way. Create builds surfaces with the factory's Surface2D and multi-surfaces with its
 * MultiSurface2D.
 */
using System.Collections.Generic;

namespace Bentley.Structural.GeometryApi1
{
    public interface IShape2D : IGeometric2D
    {
        Shape2DType ShapeType { get; }
        int SurfaceCount { get; }
        ISurface2D Surface(int index);
        double Area();
        IShapeProperties2D Properties();
        IShape2D Offset(double offsetDistance);
        IList<ILineSegment2D> CrossHatchLines(double angle, double spacing);
        bool Contains(IPoint2D point);
        bool Contains(IPoint2D point, bool boundaryIsIn);
        IList<IGeometric2D> Intersections(ICurve2D curve);
        IList<ICurve2D> IntersectionCurves(ICurve2D curve);
        IShape2D ShapeRightOfLine(ILineSegment2D line);
        /// <summary>
        /// Union, Intersection and Subtract are declared to return IShape2D, so the caller must
        /// check ShapeType to learn whether one surface or several came back.
        /// </summary>
        IShape2D Union(IShape2D otherShape);
        IShape2D Intersection(IShape2D otherShape);
        IShape2D Subtract(IShape2D shapeToSubtract);
        new IShape2D Translated(IVector2D distance);
        new IShape2D RotatedAbout(IPoint2D center, double angle);
        new IShape2D Rotated(double angle);
        new IShape2D MirroredAboutYAxis();
        new IShape2D Scaled(double scaleFactor);
    }

    public interface ISurface2D : IShape2D
    {
        Surface2DType SurfaceType { get; }
        ICurve2D Perimeter { get; }
        int HoleCount { get; }
        ICurve2D HolePerimeter(int index);
        new ISurface2D Translated(IVector2D distance);
        new ISurface2D RotatedAbout(IPoint2D center, double angle);
        new ISurface2D Rotated(double angle);
        new ISurface2D MirroredAboutYAxis();
        new ISurface2D Scaled(double scaleFactor);
    }

    /// <summary>
    /// Only narrows the transform return types, and it is the only value in Surface2DType.
    /// </summary>
    public interface IPerimeterSurface2D : ISurface2D
    {
        new IPerimeterSurface2D Translated(IVector2D distance);
        new IPerimeterSurface2D RotatedAbout(IPoint2D center, double angle);
        new IPerimeterSurface2D Rotated(double angle);
        new IPerimeterSurface2D MirroredAboutYAxis();
        new IPerimeterSurface2D Scaled(double scaleFactor);
    }

    public interface IMultiSurface2D : IShape2D
    {
        new IMultiSurface2D Translated(IVector2D distance);
        new IMultiSurface2D RotatedAbout(IPoint2D center, double angle);
        new IMultiSurface2D Rotated(double angle);
        new IMultiSurface2D MirroredAboutYAxis();
        new IMultiSurface2D Scaled(double scaleFactor);
    }

    public interface IShapeProperties2D
    {
        double Area { get; }
        double Ixx { get; }
        double Ixy { get; }
        double Iyy { get; }
        IPoint2D Centroid { get; }
    }
}
