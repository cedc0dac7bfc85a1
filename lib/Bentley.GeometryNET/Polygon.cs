using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A closed polygon given by its vertices. A repeated first point at the end is dropped; Points() gives the
    /// vertices with the closing point, PointsNoClosure() without it.
    /// </summary>
    public class Polygon
    {
        private readonly List<DPoint3d> m_points = new List<DPoint3d>();

        public Polygon()
        {
        }

        public Polygon(IEnumerable<DPoint3d> points)
        {
            m_points.AddRange(points);
            if (m_points.Count > 1 && m_points[0] == m_points[m_points.Count - 1])
                m_points.RemoveAt(m_points.Count - 1);
        }

        public Polygon(Polygon other)
            : this(other.m_points)
        {
        }

        /// <summary>Number of vertices (without the closing point).</summary>
        public int Count
        {
            get { return m_points.Count; }
        }

        public DPoint3d this[int index]
        {
            get { return m_points[index]; }
            set { m_points[index] = value; }
        }

        public void AddPoint(DPoint3d point)
        {
            m_points.Add(point);
        }

        public IEnumerable<DPoint3d> Points()
        {
            foreach (DPoint3d point in m_points)
                yield return point;
            if (m_points.Count > 0)
                yield return m_points[0];
        }

        public IEnumerable<DPoint3d> PointsNoClosure()
        {
            return m_points.ToList();
        }

        /// <summary>The edges in order, the closing edge last.</summary>
        public IEnumerable<DSegment3d> Edges()
        {
            for (int i = 0; i < m_points.Count; i++)
                yield return new DSegment3d(m_points[i], m_points[(i + 1) % m_points.Count]);
        }

        public bool GetStartPoint(out DPoint3d point)
        {
            point = m_points.Count > 0 ? m_points[0] : DPoint3d.Zero;
            return m_points.Count > 0;
        }

        /// <summary>Moves every vertex by the transform.</summary>
        public void Transform(DTransform3d transform)
        {
            for (int i = 0; i < m_points.Count; i++)
                m_points[i] = transform * m_points[i];
        }

        public static implicit operator CurveVector(Polygon polygon)
        {
            if (polygon == null)
                return null;
            var vector = CurveVector.Create(CurveVector.BoundaryType.Outer);
            vector.Add(CurvePrimitive.CreateLineString(polygon.Points()));
            return vector;
        }

        public bool CentroidAreaXY(out DPoint3d centroid, out double area)
        {
            return ((CurveVector)this).CentroidAreaXY(out centroid, out area);
        }

        /// <summary>Area-weighted normal (Newell) of the polygon in space.</summary>
        private DVector3d AreaNormal()
        {
            DVector3d sum = DVector3d.Zero;
            if (m_points.Count == 0)
                return sum;
            DPoint3d origin = m_points[0];
            for (int i = 1; i + 1 < m_points.Count; i++)
                sum += (m_points[i] - origin).CrossProduct(m_points[i + 1] - origin);
            return sum * 0.5;
        }

        /// <summary>Centroid, unit normal and area of the polygon in space; false when it has no area.</summary>
        public bool CentroidNormalArea(out DPoint3d centroid, out DVector3d normal, out double area)
        {
            DVector3d areaNormal = AreaNormal();
            area = areaNormal.Magnitude;
            centroid = m_points.Count > 0 ? m_points[0] : DPoint3d.Zero;
            normal = DVector3d.Zero;
            if (area == 0.0)
            {
                if (m_points.Count > 0)
                    centroid = new DPoint3d(m_points.Average(p => p.X), m_points.Average(p => p.Y), m_points.Average(p => p.Z));
                return false;
            }
            normal = areaNormal / area;
            // Centroid from the fan of triangles, weighted by their signed area along the normal.
            DPoint3d origin = m_points[0];
            DVector3d weighted = DVector3d.Zero;
            for (int i = 1; i + 1 < m_points.Count; i++)
            {
                DVector3d a = m_points[i] - origin, b = m_points[i + 1] - origin;
                double w = 0.5 * a.CrossProduct(b).DotProduct(normal);
                weighted += (a + b) * (w / 3.0);
            }
            centroid = origin + weighted / area;
            return true;
        }

        /// <summary>
        /// True when the polygon is flat (within a small tolerance of its size). The local frame has its origin at
        /// the first vertex, X along the first edge and Z along the normal; localRange is the range of the
        /// vertices in that frame.
        /// </summary>
        public bool IsPlanar(out DTransform3d localToWorld, out DTransform3d worldToLocal, out DRange3d localRange)
        {
            localToWorld = worldToLocal = DTransform3d.Identity;
            localRange = DRange3d.NullRange;
            DVector3d normal = AreaNormal();
            if (m_points.Count < 3 || normal.Magnitude == 0.0)
                return false;
            DVector3d xVector = DVector3d.Zero;
            for (int i = 1; i < m_points.Count && xVector.Magnitude == 0.0; i++)
                xVector = m_points[i] - m_points[0];
            DMatrix3d frame;
            if (!DMatrix3d.TryOrthogonalFrameFromZXVectors(normal, xVector, out frame))
                return false;
            localToWorld = DTransform3d.FromMatrixAndTranslation(frame, m_points[0]);
            if (!localToWorld.TryInvert(out worldToLocal))
                return false;
            var transform = worldToLocal;
            localRange = DRange3d.FromArray(m_points.Select(p => transform * p));
            double size = Math.Max(localRange.XSize, localRange.YSize);
            return localRange.ZSize <= 1.0e-10 * Math.Max(1.0, size);
        }

        /// <summary>True when every vertex has |z| within the tolerance.</summary>
        public bool IsInPlaneXY(double tolerance)
        {
            return m_points.All(p => Math.Abs(p.Z) <= tolerance);
        }

        public CurveVector.InOutClassification PointInOnOutXY(DPoint3d point)
        {
            return ((CurveVector)this).PointInOnOutXY(point);
        }

        public CurveVector.InOutClassification PointInOnOutXY(DPoint3d point, double tolerance)
        {
            return CurveVector.ClassifyInLoop(m_points, point, tolerance);
        }

        /// <summary>The XY distance from the point to the polygon's area: 0 inside, else to the nearest edge.</summary>
        public double MinimumDistanceXY(DPoint3d point)
        {
            if (m_points.Count == 0)
                return double.MaxValue;
            if (CurveVector.ClassifyInLoop(m_points, point, 0.0) != CurveVector.InOutClassification.Out)
                return 0.0;
            double best = double.MaxValue;
            foreach (DSegment3d edge in Edges())
            {
                double fraction;
                DPoint3d close;
                edge.ClosestFractionAndPointXY(point, true, out fraction, out close);
                best = Math.Min(best, close.DistanceXY(point));
            }
            return best;
        }
    }
}
