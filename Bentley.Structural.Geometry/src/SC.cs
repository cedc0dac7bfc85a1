/*
 * Converts GeometryApi1 interface values to this assembly's concrete classes for explicit
 * interface implementations such as those on Point2D. Points and vectors from any implementation
 * are accepted by copying their coordinates, while every other type must already be this
 * assembly's class.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Casting helpers from the GeometryApi1 interfaces to this assembly's classes. Objects are
    /// downcast; a point or vector of another implementation is copied by its coordinates. List
    /// casts build new lists, and a null stays null.
    /// </summary>
    static class SC
    {
        public static Point2D Cast(IPoint2D value)
        {
            if (value == null)
                return null;
            // A Point2D is returned as is; any other IPoint2D is copied into a new Point2D from
            // its X and Y.
            return value as Point2D ?? new Point2D(value.X, value.Y);
        }

        public static Vector2D Cast(IVector2D value)
        {
            if (value == null)
                return null;
            return value as Vector2D ?? new Vector2D(value.X, value.Y);
        }

        public static Geometric Cast(IGeometric value)
        {
            // A plain cast: null stays null, and an object of another implementation throws
            // InvalidCastException.
            return (Geometric)value;
        }

        public static BoundingBox2D Cast(IBoundingBox2D value)
        {
            return (BoundingBox2D)value;
        }

        public static Curve2D Cast(ICurve2D value)
        {
            return (Curve2D)value;
        }

        public static LineSegment2D Cast(ILineSegment2D value)
        {
            return (LineSegment2D)value;
        }

        public static Shape2D Cast(IShape2D value)
        {
            return (Shape2D)value;
        }

        public static Surface2D Cast(ISurface2D value)
        {
            return (Surface2D)value;
        }

        public static IList<ILineSegment2D> Cast1(List<LineSegment2D> list)
        {
            // The null-conditional gives null for a null list; otherwise ToList builds a separate
            // list of the same elements.
            return list?.Cast<ILineSegment2D>().ToList();
        }

        public static IList<IGeometric2D> Cast1(List<Geometric2D> list)
        {
            return list?.Cast<IGeometric2D>().ToList();
        }

        public static IList<ICurve2D> Cast1(List<Curve2D> list)
        {
            return list?.Cast<ICurve2D>().ToList();
        }

        public static IList<IPoint2D> Cast1(List<Point2D> list)
        {
            return list?.Cast<IPoint2D>().ToList();
        }
    }
}
