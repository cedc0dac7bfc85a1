/*
 * Divides a straight segment into ordered mesh points. Run resets the shared point map, then
 * MeshNonIntersections splits the line at its ends, at the given point intersections and at the
 * ends of crossing segments. It divides each piece by a count from MeshMath.GetDivisions, using
 * the smallest crossing mesh size when the piece's midpoint falls inside a crossing. Points from
 * every piece pass through AddUnique into m_points, keyed by distance from the line's start, so
 * shared piece ends collapse to one entry and the output stays sorted along the line.
 */
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Meshing
{
    internal class MeshLine
    {
        private readonly DSegment3d m_line;
        private readonly IEnumerable<DPoint3d> m_pointIntersections;
        private readonly IEnumerable<DSegment3d> m_lineIntersections;
        private readonly double m_meshSize;
        /// <summary>
        /// Paired by position with m_lineIntersections wherever both are walked together, and that
        /// walk stops at the end of the shorter sequence.
        /// </summary>
        private readonly IEnumerable<double> m_lineIntersectionMeshSize;
        private readonly double m_tolerance;
        private readonly bool m_evenDivisions;

        /// <summary>
        /// Maps distance along m_line to point, with keys ordered and matched by a DoubleComparer
        /// built from m_tolerance. It is recreated on every Run.
        /// </summary>
        private SortedDictionary<double, DPoint3d> m_points;
        private IReadOnlyList<DPoint3d> m_generatedMeshedPoints;

        /// <summary>
        /// The key is FractionAtPoint times the line length, so it is measured along m_line
        /// whichever dictionary the point goes into. The first point at a key is kept, and later
        /// points the dictionary's comparer treats as equal are dropped.
        /// </summary>
        private void AddUnique(SortedDictionary<double, DPoint3d> list, DPoint3d point)
        {
            double keyValue = m_line.FractionAtPoint(point) * m_line.Length;

            if (!list.ContainsKey(keyValue))
            {
                list.Add(keyValue, point);
            }
        }

        private void MeshIntersections()
        {
            using (IEnumerator<DSegment3d> intersectionsEnum = m_lineIntersections.GetEnumerator())
            {
                using (IEnumerator<double> iMeshSizeEnum = m_lineIntersectionMeshSize.GetEnumerator())
                {
                    while (intersectionsEnum.MoveNext() && iMeshSizeEnum.MoveNext())
                    {
                        DSegment3d intersection = intersectionsEnum.Current;
                        double iMeshSize = iMeshSizeEnum.Current;

                        double intersectionLength = intersection.Length;

                        var iDivisionPoints = new SortedDictionary<double, DPoint3d>(new DoubleComparer(m_tolerance));
                        {
                            iDivisionPoints.Add(0.0, intersection.StartPoint);
                            iDivisionPoints.Add(intersectionLength, intersection.EndPoint);

                            foreach (DPoint3d point in m_pointIntersections)
                            {
                                double extFromZero = intersection.FractionAtPoint(point) * intersectionLength;

                                if (extFromZero > m_tolerance &&
                                    extFromZero < intersectionLength - m_tolerance)
                                {
                                    if (!iDivisionPoints.ContainsKey(extFromZero))
                                    {
                                        iDivisionPoints.Add(extFromZero, point);
                                    }
                                }
                            }
                        }

                        using (SortedDictionary<double, DPoint3d>.ValueCollection.Enumerator allPointEnum = iDivisionPoints.Values.GetEnumerator())
                        {
                            DPoint3d prevPoint = DPoint3d.Zero;

                            if (allPointEnum.MoveNext())
                            {
                                prevPoint = allPointEnum.Current;
                            }

                            while (allPointEnum.MoveNext())
                            {
                                DPoint3d endPoint = allPointEnum.Current;

                                DSegment3d subseg = new DSegment3d(prevPoint, endPoint);
                                int subdivisions = Math.Max(MeshMath.GetDivisions(m_evenDivisions, subseg.Length, m_meshSize), MeshMath.GetDivisions(m_evenDivisions, subseg.Length, iMeshSize));

                                MeshSegment(subseg, subdivisions);

                                prevPoint = endPoint;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Adds divisions + 1 evenly spaced points, both ends included. For example, divisions 4
        /// gives fractions 0, 0.25, 0.5, 0.75 and 1. Neighbouring pieces share an end point, which
        /// AddUnique keeps once.
        /// </summary>
        private void MeshSegment(DSegment3d segment, int divisions)
        {
            for (int i = 0; i <= divisions; ++i)
            {
                DPoint3d midPoint = segment.PointAtFraction((double)i / divisions);
                AddUnique(m_points, midPoint);
            }
        }

        /// <summary>
        /// Tests the piece's midpoint against each crossing segment. The midpoint counts as inside
        /// only when its fraction on that crossing lies strictly between 0 and 1, so a midpoint
        /// exactly at a crossing's end does not match. When nothing matches, meshSize stays at
        /// m_meshSize and the result is false.
        /// </summary>
        private bool IsIntersection(DSegment3d segment, out double meshSize)
        {
            meshSize = m_meshSize;

            bool hasIntersections = false;

            DPoint3d midPoint = segment.PointAtFraction(0.5);

            using (IEnumerator<DSegment3d> intersectionsEnum = m_lineIntersections.GetEnumerator())
            {
                using (IEnumerator<double> iMeshSizeEnum = m_lineIntersectionMeshSize.GetEnumerator())
                {
                    while (intersectionsEnum.MoveNext() && iMeshSizeEnum.MoveNext())
                    {
                        DSegment3d intersection = intersectionsEnum.Current;
                        double iMeshSize = iMeshSizeEnum.Current;

                        double extFromZero = intersection.FractionAtPoint(midPoint);

                        if (extFromZero > 0.0 && extFromZero < 1.0)
                        {
                            // Crossing sizes at or below tolerance do not refine. When several
                            // crossings contain the midpoint, meshSize is the smallest one above
                            // tolerance, capped at m_meshSize.
                            if (iMeshSize > m_tolerance)
                            {
                                meshSize = Math.Min(meshSize, iMeshSize);
                            }

                            hasIntersections = true;
                        }
                    }
                }
            }

            return hasIntersections;
        }

        /// <summary>
        /// Collects division points in a tolerance-compared map keyed by distance along m_line. It
        /// then walks them in key order and meshes each gap between consecutive points as its own
        /// piece.
        /// </summary>
        private void MeshNonIntersections()
        {
            var divisionPoints = new SortedDictionary<double, DPoint3d>(new DoubleComparer(m_tolerance));
            {
                // Both line ends go in first with Add, so AddUnique later skips any intersection
                // point whose key the comparer matches to either end.
                divisionPoints.Add(0.0, m_line.StartPoint);
                divisionPoints.Add(m_line.Length, m_line.EndPoint);

                foreach (DPoint3d point in m_pointIntersections)
                {
                    AddUnique(divisionPoints, point);
                }

                // Only the two ends of each crossing segment become division points. The stretch
                // between them is detected afterwards through IsIntersection on each piece's
                // midpoint.
                foreach (DSegment3d intersection in m_lineIntersections)
                {
                    AddUnique(divisionPoints, intersection.StartPoint);
                    AddUnique(divisionPoints, intersection.EndPoint);
                }
            }

            using (SortedDictionary<double, DPoint3d>.ValueCollection.Enumerator pointEnum = divisionPoints.Values.GetEnumerator())
            {
                // The first point seeds prevPoint. Since both line ends were added successfully,
                // the map holds at least two entries and the loop below runs at least once.
                DPoint3d prevPoint = DPoint3d.Zero;

                if (pointEnum.MoveNext())
                {
                    prevPoint = pointEnum.Current;
                }

                while (pointEnum.MoveNext())
                {
                    DPoint3d endPoint = pointEnum.Current;

                    DSegment3d seg = new DSegment3d(prevPoint, endPoint);

                    int divisions = 1;              
                    double meshSize;

                    // Pieces whose midpoint lies inside a crossing use the refined size and honour
                    // m_evenDivisions.
                    if (IsIntersection(seg, out meshSize))
                    {
                        divisions = MeshMath.GetDivisions(m_evenDivisions, seg.Length, meshSize);
                    }
                    else
                    {
                        //always mesh with the original meshSize
                        //even divisions does not apply to chunks that are not intersected by lines
                        divisions = MeshMath.GetDivisions(false, seg.Length, m_meshSize);
                    }

                    MeshSegment(seg, divisions);

                    prevPoint = endPoint;
                }
            }

        }

        public MeshLine(DSegment3d line, IEnumerable<DPoint3d> pointIntersections, IEnumerable<DSegment3d> lineIntersections, double meshSize, 
                        IEnumerable<double> lineIntersectionMeshSize,  double tolerance, bool evenDivisions)
        {
            m_line = line;
            m_pointIntersections = pointIntersections;
            m_lineIntersections = lineIntersections;
            m_meshSize = meshSize;
            m_lineIntersectionMeshSize = lineIntersectionMeshSize;
            m_tolerance = tolerance;
            m_evenDivisions = evenDivisions;
        }

        /// <summary>
        /// Each call starts from an empty point map, so repeated runs do not accumulate points.
        /// MeshPoints is null until the first Run.
        /// </summary>
        public void Run()
        {
            m_points = new SortedDictionary<double, DPoint3d>(new DoubleComparer(m_tolerance));

            MeshNonIntersections();

            // Values are copied in key order, so the list runs from the line's start towards its
            // end.
            m_generatedMeshedPoints = m_points.Values.ToArray();
        }

        public IReadOnlyList<DPoint3d> MeshPoints
        {
            get { return m_generatedMeshedPoints; }
        }
    }
}
