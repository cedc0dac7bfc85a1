/*
 * Splits one line segment into mesh points. Run builds a fresh sorted map keyed by distance from
 * the line's start. MeshNonIntersections collects breakpoints from the line's ends, each point
 * intersection and the ends of each intersecting line, then walks consecutive breakpoints as
 * segments. For each segment it picks a division count through MeshMath.GetDivisions and adds
 * evenly spaced points through AddUnique. Keys that the tolerance-based DoubleComparer treats as
 * equal are stored once, so neighbouring segments share their end points, and MeshPoints returns
 * the values in order along the line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Geometry;

namespace Bentley.Structural.ModelMeshGenerator
{
    /// <summary>
    /// Wraps a line segment for the purposes of meshing.
    /// </summary>
    internal class MeshLine
    {
        private readonly GeometryNET.DSegment3d m_line;
        private readonly IEnumerable<GeometryNET.DPoint3d> m_pointIntersections;
        private readonly IEnumerable<GeometryNET.DSegment3d> m_lineIntersections;
        private readonly double m_meshSize;
        /// <summary>
        /// Mesh sizes for m_lineIntersections, matched by position; enumeration pairs the two
        /// sequences and stops at whichever ends first.
        /// </summary>
        private readonly IEnumerable<double> m_lineIntersectionMeshSize;
        private readonly double m_tolerance;
        private readonly bool m_evenDivisions;
        /// <summary>
        /// Collects the generated points for the current Run, keyed by distance along m_line; each
        /// Run recreates it so earlier results do not accumulate.
        /// </summary>
        private SortedDictionary<double, GeometryNET.DPoint3d> m_points;
        private IReadOnlyList<GeometryNET.DPoint3d> m_generatedMeshedPoints;
        /// <summary>
        /// The key is the distance from m_line's start: on a line of length 10, a point at fraction
        /// 0.25 gets key 2.5. If the comparer already holds an equal key, the point stored first is
        /// kept and this one is dropped.
        /// </summary>
        private void AddUnique(SortedDictionary<double, GeometryNET.DPoint3d> list, GeometryNET.DPoint3d point)
        {
            double absoluteFraction = m_line.FractionAtPoint(point) * m_line.Length;
            if (!list.ContainsKey(absoluteFraction))
                list.Add(absoluteFraction, point);
        }

        private void MeshIntersections()
        {
            using (var lineIntersectionsEnumerator = m_lineIntersections.GetEnumerator())
            using (var meshSizeEnumerator = m_lineIntersectionMeshSize.GetEnumerator())
            {
                while (lineIntersectionsEnumerator.MoveNext() && meshSizeEnumerator.MoveNext())
                {
                    var line = lineIntersectionsEnumerator.Current;
                    double meshSize = meshSizeEnumerator.Current;
                    double length = line.Length;

                    SortedDictionary<double, GeometryNET.DPoint3d> list = new SortedDictionary<double, GeometryNET.DPoint3d>(
                        new DoubleComparer(m_tolerance));

                    list.Add(0.0, line.StartPoint);
                    list.Add(length, line.EndPoint);

                    foreach (var pointI in m_pointIntersections)
                    {
                        double absoluteFration = line.FractionAtPoint(pointI) * length;
                        if (absoluteFration <= m_tolerance || absoluteFration >= length - m_tolerance)
                            continue;
                        if (!list.ContainsKey(absoluteFration))
                            list.Add(absoluteFration, pointI);
                    }

                    using (var valueEnumerator = list.Values.GetEnumerator())
                    {
                        GeometryNET.DPoint3d previousPoint = GeometryNET.DPoint3d.Zero;
                        if (valueEnumerator.MoveNext())
                            previousPoint = valueEnumerator.Current;
                        while(valueEnumerator.MoveNext())
                        {
                            var point = valueEnumerator.Current;

                            GeometryNET.DSegment3d segment = new GeometryNET.DSegment3d(previousPoint, point);
                            int divisions = Math.Max(MeshMath.GetDivisions(m_evenDivisions, segment.Length, m_meshSize),
                                MeshMath.GetDivisions(m_evenDivisions, segment.Length, meshSize));
                            MeshSegment(segment, divisions);
                            previousPoint = point;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds divisions + 1 points at fractions i / divisions, ends included; with 4 divisions
        /// those are 0, 0.25, 0.5, 0.75 and 1. The ends coincide with the neighbouring segments'
        /// ends, and AddUnique stores them once.
        /// </summary>
        private void MeshSegment(GeometryNET.DSegment3d segment, int divisions)
        {
            for (int i = 0; i <= divisions; i++)
            {
                var point = segment.PointAtFraction((double)i / divisions);
                AddUnique(m_points, point);
            }
        }

        /// <summary>
        /// Tests the segment's midpoint against each intersecting line, where a fraction strictly
        /// between 0 and 1 counts as inside that line's span. The returned size starts at
        /// m_meshSize and drops to the smallest line mesh size above tolerance: with m_meshSize 2
        /// and matching lines sized 0.5 and 0, it returns 0.5 because 0 is ignored.
        /// </summary>
        private bool IsIntersection(GeometryNET.DSegment3d segment, out double meshSize)
        {
            meshSize = m_meshSize;
            bool intersection = false;

            var point = segment.PointAtFraction(0.5);
            using (var lineIntersectionsEnumerator = m_lineIntersections.GetEnumerator())
            using (var meshSizeEnumerator = m_lineIntersectionMeshSize.GetEnumerator())
            {
                while (lineIntersectionsEnumerator.MoveNext() && meshSizeEnumerator.MoveNext())
                {
                    var line = lineIntersectionsEnumerator.Current;
                    double lMeshSize = meshSizeEnumerator.Current;
                    double fraction = line.FractionAtPoint(point);
                    if (fraction > 0 && fraction < 1)
                    {
                        if(lMeshSize > m_tolerance)
                            meshSize = Math.Min(meshSize, lMeshSize);
                        intersection = true;
                    }
                }
            }

            return intersection;
        }

        private void MeshNonIntersections()
        {
            //
            //First we get all of the points that should be meshed.
            SortedDictionary<double, GeometryNET.DPoint3d> list = new SortedDictionary<double, GeometryNET.DPoint3d>(
                new DoubleComparer(m_tolerance));

            // Both ends are seeded so the line's ends are always breakpoints, whatever the
            // intersections hold.
            list.Add(0.0, m_line.StartPoint);
            list.Add(m_line.Length, m_line.EndPoint);

            foreach (var point in m_pointIntersections)
                AddUnique(list, point);

            // Only the ends of an intersecting line become breakpoints; the span between them is
            // found again for each segment by IsIntersection.
            foreach (var line in m_lineIntersections)
            {
                AddUnique(list, line.StartPoint);
                AddUnique(list, line.EndPoint);
            }

            //
            //Now we mesh each segment
            using (var valueEnumerator = list.Values.GetEnumerator())
            {
                // Values come in key order, so each pair of consecutive breakpoints forms one
                // segment.
                GeometryNET.DPoint3d previousPoint = GeometryNET.DPoint3d.Zero;
                if (valueEnumerator.MoveNext())
                    previousPoint = valueEnumerator.Current;
                while(valueEnumerator.MoveNext())
                {
                    var point = valueEnumerator.Current;
                    var segment = new GeometryNET.DSegment3d(previousPoint, point);
                    //
                    //Calculate how many divisions.
                    int divisions = 1;
                    // Segments inside an intersecting line use the smaller size and honour even
                    // divisions; other segments always use m_meshSize without the even-division
                    // request.
                    if (IsIntersection(segment, out double meshSize))
                        divisions = MeshMath.GetDivisions(m_evenDivisions, segment.Length, meshSize);
                    else
                        divisions = MeshMath.GetDivisions(false, segment.Length, m_meshSize);

                    //
                    //Mesh the segment
                    MeshSegment(segment, divisions);
                    previousPoint = point;
                }
            }
        }

        public MeshLine(GeometryNET.DSegment3d line, IEnumerable<GeometryNET.DPoint3d> pointIntersections, IEnumerable<GeometryNET.DSegment3d> lineIntersections, double meshSize, IEnumerable<double> lineIntersectionMeshSize, double tolerance, bool evenDivisions)
        {
            m_line = line;
            m_pointIntersections = pointIntersections;
            m_lineIntersections = lineIntersections;
            m_meshSize = meshSize;
            m_lineIntersectionMeshSize = lineIntersectionMeshSize;
            m_tolerance = tolerance;
            m_evenDivisions = evenDivisions;
        }

        public void Run()
        {
            //
            //Setup where all points are stored.
            m_points = new SortedDictionary<double, GeometryNET.DPoint3d>(new DoubleComparer(m_tolerance));

            //
            //Mesh the line
            MeshNonIntersections();
            // Takes a snapshot in ascending key order, from the line's start toward its end.
            m_generatedMeshedPoints = m_points.Values.ToArray();
        }

        /// <summary>
        /// Null until Run has been called.
        /// </summary>
        public IReadOnlyList<GeometryNET.DPoint3d> MeshPoints => m_generatedMeshedPoints;
    }
}
