/*
 * Records, for each object, the screen outlines of the shapes added between BeginID and EndID.
 * Each point is mapped by the current matrix and then by modelToScreen, and LocateElements tests
 * the stored outlines against a rectangle. The matrix calls work like a drawing stack: PushMatrix
 * saves the current matrix, PopMatrix restores it, and Translate, Rotate and Scale compose onto
 * it. Shapes added outside a BeginID/EndID pair are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia.Services.UI.ViewModel
{
    /// <summary>
    /// Collects the pickable shapes the model service draws for selection, each under the object it
    /// stands for, and finds the objects a rectangle of the image takes.
    /// </summary>
    public class RectangularLocator : IRectangularLocator
    {
        private readonly Func<DPoint3d, DPoint2d> m_modelToScreen;
        private readonly Stack<DTransform3d> m_matrices = new Stack<DTransform3d>();
        /// <summary>
        /// Entries are kept in BeginID order. One object can appear more than once, and
        /// LocateElements then reports it once per entry taken.
        /// </summary>
        private readonly List<KeyValuePair<object, List<DPoint2d[]>>> m_elements = new List<KeyValuePair<object, List<DPoint2d[]>>>();
        private DTransform3d m_matrix = DTransform3d.Identity;
        /// <summary>
        /// Null outside a BeginID/EndID pair, which is why the Add methods use ?. and skip the
        /// shape.
        /// </summary>
        private List<DPoint2d[]> m_current;

        public RectangularLocator(Func<DPoint3d, DPoint2d> modelToScreen)
        {
            m_modelToScreen = modelToScreen;
        }

        public void BeginID(object obj)
        {
            m_current = new List<DPoint2d[]>();
            m_elements.Add(new KeyValuePair<object, List<DPoint2d[]>>(obj, m_current));
        }

        public void EndID()
        {
            m_current = null;
        }

        public void PushMatrix()
        {
            m_matrices.Push(m_matrix);
        }

        public void PopMatrix()
        {
            // Pop on an empty stack throws, so each PopMatrix needs an earlier PushMatrix.
            m_matrix = m_matrices.Pop();
        }

        public void Translate(DPoint3d point)
        {
            // Multiplying on the right makes the new transform act on points first, inside the
            // transforms already set.
            m_matrix = m_matrix * DTransform3d.FromTranslation(new DVector3d(point.X, point.Y, point.Z));
        }

        public void Rotate(DVector3d vector, double angleDeg)
        {
            m_matrix = m_matrix * DTransform3d.FromMatrixAndTranslation(DMatrix3d.Rotation(vector, Angle.FromDegrees(angleDeg)), DPoint3d.Zero);
        }

        public void Scale(double value)
        {
            m_matrix = m_matrix * DTransform3d.Scale(value);
        }

        public void AddLines(IReadOnlyList<DPoint3d> points)
        {
            m_current?.Add(points.Select(p => m_modelToScreen(m_matrix * p)).ToArray());
        }

        /// <summary>A polygon is kept as its closed outline.</summary>
        public void AddPolygon(IReadOnlyList<DPoint3d> points)
        {
            // The first point is appended, so a square given as 4 points becomes 5 points and its
            // closing edge is tested too.
            m_current?.Add(points.Concat(points.Take(1)).Select(p => m_modelToScreen(m_matrix * p)).ToArray());
        }

        /// <summary>
        /// The objects the rectangle (a corner and its size, in image units) takes: inclusive, those
        /// wholly inside it; else those with a point inside it or a line crossing it.
        /// </summary>
        public IReadOnlyList<object> LocateElements(DPoint2d corner, DVector2d size, bool inclusive)
        {
            // A negative size puts the corner at the other end. For example, corner (10, 10) with
            // size (-4, 6) gives x from 6 to 10 and y from 10 to 16.
            double x0 = Math.Min(corner.X, corner.X + size.X), x1 = Math.Max(corner.X, corner.X + size.X);
            double y0 = Math.Min(corner.Y, corner.Y + size.Y), y1 = Math.Max(corner.Y, corner.Y + size.Y);
            Func<DPoint2d, bool> inside = p => p.X >= x0 && p.X <= x1 && p.Y >= y0 && p.Y <= y1;
            var box = new[] { DPoint2d.FromXY(x0, y0), DPoint2d.FromXY(x1, y0), DPoint2d.FromXY(x1, y1), DPoint2d.FromXY(x0, y1), DPoint2d.FromXY(x0, y0) };

            var found = new List<object>();
            foreach (var element in m_elements)
            {
                var lines = element.Value;
                // In inclusive mode an object with no outlines is not taken, because All on an
                // empty list would be true. Otherwise, Crosses catches outlines that pass through
                // the box with no point inside it.
                bool taken = inclusive
                    ? lines.Count > 0 && lines.All(line => line.All(inside))
                    : lines.Any(line => line.Any(inside) || Crosses(line, box));
                if (taken)
                    found.Add(element.Key);
            }
            return found;
        }

        private static bool Crosses(DPoint2d[] line, DPoint2d[] box)
        {
            // Tests every segment of the outline against each of the box's four edges. A one-point
            // outline has no segments.
            for (int i = 1; i < line.Length; i++)
                for (int j = 1; j < box.Length; j++)
                    if (SegmentsCross(line[i - 1], line[i], box[j - 1], box[j]))
                        return true;
            return false;
        }

        private static bool SegmentsCross(DPoint2d a, DPoint2d b, DPoint2d c, DPoint2d d)
        {
            double d1 = Side(c, d, a), d2 = Side(c, d, b), d3 = Side(a, b, c), d4 = Side(a, b, d);
            // The segments cross when each one's ends lie on opposite sides of the other's line,
            // or on it. Segments that lie on one line, with both ends of ab on cd's line, count as
            // not crossing.
            return d1 * d2 <= 0 && d3 * d4 <= 0 && !(d1 == 0 && d2 == 0);
        }

        private static double Side(DPoint2d from, DPoint2d to, DPoint2d point)
        {
            // The 2D cross product of (to - from) and (point - from). It is positive on one side
            // of the line, negative on the other, and zero on the line.
            return (to.X - from.X) * (point.Y - from.Y) - (to.Y - from.Y) * (point.X - from.X);
        }
    }
}
