/*
 * Finds effective bend lines by spreading each anchor onto each bend line at a fixed angle, which
 * gives a segment that carries that anchor's force. Callers add bend lines and anchors, call
 * CalculateGeometry with the plate outline, set anchor forces, and then read
 * CriticalEffectiveBendLine, the line with the largest moment per unit length. CalculateGeometry
 * creates candidate lines, trims them to the outline, merges collinear overlapping ones together
 * with their anchors, and drops any that no longer lie on an input bend line. Anchors are shared
 * objects, so forces set after CalculateGeometry still reach the moments.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// Position and ID are fixed at construction; Force is the only mutable value and starts at 0.
    /// </summary>
    public class Anchor
    {
        private readonly int m_iD;
        private readonly xyz m_p;
        private double m_force;

        public Anchor(int iD, xyz p)
        {
            m_iD = iD;
            m_p = p;

        }

        public int ID
        {
            get { return m_iD; }
        }
        public xyz P
        {
            get { return m_p; }
        }
        public double Force
        {
            get { return m_force; }
            set { m_force = value; }
        }

    }
    /// <summary>
    /// A segment from P1 to P2, plus the tangent of the spread angle used to project anchors onto
    /// it.
    /// </summary>
    public class BendLine
    {
        private xyz m_p1;
        private xyz m_p2;
        private readonly double m_tanAngle;

        /// <summary>
        /// Endpoints can be moved only by subclasses; the generator uses this to trim lines.
        /// </summary>
        protected void SetP1(xyz p)
        {
            m_p1 = p;
        }

        protected void SetP2(xyz p)
        {
            m_p2 = p;
        }
        public BendLine(xyz p1, xyz p2, double tanAngle)
        {
            m_p1 = p1;
            m_p2 = p2;
            m_tanAngle = tanAngle;
        }

        /// <summary>
        /// The new line is the base of the triangle that GeneratePolygon builds for the anchor on
        /// bendLine, that is, the stretch of that line the anchor spreads onto.
        /// </summary>
        public BendLine(BendLine bendLine, Anchor anchor, double tanAngle)
        {
            xyz[] polygon = bendLine.GeneratePolygon(anchor.P);
            m_p1 = polygon[0];
            m_p2 = polygon[2];

        }

        public xyz[] GeneratePolygon(xyz p)
        {
            // The axis runs from P1 toward P2 and uses a point straight above P1. Local x is
            // therefore the position along the line, and local z is the offset of p normal to the
            // vertical plane through the line.
            Axis axis = AxisBuilder.Create(m_p1, m_p2, P1 + xyz.UNITARY_Z);
            if (axis == null)
            {
                return null;
            }

            xyz newP = axis.ToLocal(p);
            // Returns base start, p, base end. With a tangent of 0.5 and p at local x = 4, z = 2,
            // the base runs from x = 3 to x = 5 on the line; for a negative z the two base points
            // swap order.
            return new xyz[] { axis.ToGlobal(new xyz(newP.x - m_tanAngle * newP.z, 0)),
                                p,
                                axis.ToGlobal(new xyz(newP.x + m_tanAngle * newP.z, 0))};
        }

        /// <summary>
        /// Merges bendLine into this line when both lie on the same line, run in the same
        /// direction, and overlap or touch within MathEx.ZERO; only this line changes. Example: if
        /// this line spans local x 0 to 10, another at 8 to 15 makes it 0 to 15, while one at 12 to
        /// 15 or at -5 to -1 is rejected.
        /// </summary>
        public bool Join(BendLine bendLine)
        {
            Axis axis = AxisBuilder.Create(m_p1, m_p2, m_p1 + xyz.UNITARY_Z);
            if (axis == null)
            {
                return false;
            }

            xyz newP1 = axis.ToLocal(bendLine.P1);
            if (Math.Abs(newP1.z) > MathEx.ZERO)
            {
                return false;
            }
            xyz newP2 = axis.ToLocal(bendLine.P2);
            if (Math.Abs(newP2.z) > MathEx.ZERO)
            {
                return false;
            }
            // A line running the opposite way is never joined, even when it overlaps.
            if (newP1.x > newP2.x)
            {
                return false;
            }

            double length = Length;
            if (newP1.x - MathEx.ZERO > length && newP2.x - MathEx.ZERO > length)
            {
                return false;
            }

            if (newP1.x < -MathEx.ZERO && newP2.x < -MathEx.ZERO)
            {
                return false;
            }

            // The result covers the union of both spans and stays on this line's axis.
            m_p1 = axis.ToGlobal(new xyz(MathEx.Min(new double[] { 0, newP1.x, newP2.x }), 0));
            m_p2 = axis.ToGlobal(new xyz(MathEx.Max(new double[] { length, newP1.x, newP2.x }), 0));

            return true;
        }

        public xyz P1
        {
            get { return m_p1; }
        }
        public xyz P2
        {
            get { return m_p2; }
        }
        public double Length
        {
            get { return m_p1.DistanceToPoint(m_p2); }
        }
    }
    /// <summary>
    /// The constructor takes the angle in degrees and keeps only its tangent.
    /// </summary>
    public class EffectiveBendLinesGenerator
    {
        private readonly double m_tanAngle;
        /// <summary>
        /// Makes SetP1 and SetP2 callable from the generator for trimming, while outside callers
        /// only see the EffectiveBendLine type.
        /// </summary>
        private class EffectiveBendLineFiller : EffectiveBendLine
        {
            public EffectiveBendLineFiller(xyz p1, xyz p2, double tanAngle) : base(p1, p2, tanAngle)
            {
            }

            public EffectiveBendLineFiller(BendLine bendLine, Anchor anchor, double tanAngle) : base(bendLine, anchor, tanAngle)
            {
            }

            public void SetP1(xyz p)
            {
                base.SetP1(p);
            }

            public void SetP2(xyz p)
            {
                base.SetP2(p);
            }
        }

        private readonly List<BendLine> m_bendLines;
        private readonly List<Anchor> m_anchors;
        private readonly List<EffectiveBendLineFiller> m_effectiveBendLines;

        /// <summary>
        /// Pairs every bend line with every anchor. It skips anchors lying on the line and anchors
        /// whose spread triangle is crossed by another bend line or contains one.
        /// </summary>
        private void CreateAllPossibleEffectiveBendLines()
        {
            int anchorIndex;
            for (int bendLineIndex = 0; bendLineIndex < m_bendLines.Count; bendLineIndex++)
            {
                for (anchorIndex = 0; anchorIndex < m_anchors.Count; anchorIndex++)
                {
                    if (MathXYZ.DistancePointAndLine(m_anchors[anchorIndex].P, m_bendLines[bendLineIndex].P1, m_bendLines[bendLineIndex].P2) < MathEx.ZERO)
                    {
                        continue;
                    }
                    if (AnyBendingLineInside(bendLineIndex, m_anchors[anchorIndex].P))
                    {
                        continue;
                    }
                    m_effectiveBendLines.Add(new EffectiveBendLineFiller(m_bendLines[bendLineIndex], m_anchors[anchorIndex], m_tanAngle));
                }
            }
        }

        private void JoinEffectiveLines()
        {
            for (int i = m_effectiveBendLines.Count - 1; i >= 0; i--)
            {
                if (i > m_effectiveBendLines.Count - 1)
                {
                    continue;
                }
                JoinEffectiveLinesTryToJoin(i, i - 1);
            }
        }

        /// <summary>
        /// Keeps an effective line only if it is collinear with, and overlaps, at least one input
        /// bend line. A fresh copy acts as the tester because Join extends it, which leaves the
        /// stored bend lines unchanged; the copy grows with each success inside the inner loop.
        /// Once a line is marked, the || stops further joins against it.
        /// </summary>
        private void DeleteNonConnectedEffectiveLines()
        {
            bool[] result = new bool[m_effectiveBendLines.Count];
            for (int i = 0; i < m_effectiveBendLines.Count; i++)
            {
                result[i] = false;
            }

            for (int bendLineIndex = 0; bendLineIndex < m_bendLines.Count; bendLineIndex++)
            {
                BendLine bendLTest = new BendLine(m_bendLines[bendLineIndex].P1, m_bendLines[bendLineIndex].P2, m_tanAngle);
                for (int effectiveBendLIndex = m_effectiveBendLines.Count - 1; effectiveBendLIndex >= 0; effectiveBendLIndex--)
                {
                    result[effectiveBendLIndex] = result[effectiveBendLIndex] || bendLTest.Join(m_effectiveBendLines[effectiveBendLIndex]);
                }
            }
            for (int i = m_effectiveBendLines.Count - 1; i >= 0; i--)
            {
                if (!result[i])
                {
                    m_effectiveBendLines.RemoveAt(i);
                }
            }
        }

        /// <param name="Polygon">The polygon is clockwise</param>
        private void Trim(xyz[] Polygon)
        {
            // For each edge, including the closing edge back to vertex 0, an endpoint on the
            // positive local-z side of the edge's axis is moved to where the effective line meets
            // that edge. The clockwise winding therefore decides which side is cut off. An edge
            // with no axis ends the trim, so later edges are not applied.
            int pointIndex, pointIndex2;
            xyz point;
            for (int i = 0; i < Polygon.Length; i++)
            {
                if (i == Polygon.Length - 1)
                {
                    pointIndex2 = 0;
                }
                else
                {
                    pointIndex2 = i + 1;
                }

                Axis axis = AxisBuilder.Create(Polygon[i], Polygon[pointIndex2], Polygon[i] + xyz.UNITARY_Z);
                if (axis == null)
                {
                    return;
                }

                for (pointIndex = 0; pointIndex < m_effectiveBendLines.Count; pointIndex++)
                {
                    if (!MathXYZ.CoplanarIntersection(m_effectiveBendLines[pointIndex].P1, m_effectiveBendLines[pointIndex].P2, Polygon[i], Polygon[pointIndex2], out point))
                    {
                        continue;
                    }

                    xyz newP = axis.ToLocal(m_effectiveBendLines[pointIndex].P1);
                    if (newP.z > MathEx.ZERO)
                    {
                        m_effectiveBendLines[pointIndex].SetP1(point);
                    }

                    newP = axis.ToLocal(m_effectiveBendLines[pointIndex].P2);
                    if (newP.z > MathEx.ZERO)
                    {
                        m_effectiveBendLines[pointIndex].SetP2(point);
                    }
                }
            }
        }

        /// <summary>
        /// One hundredth of an inch, expressed in the global unit system's length unit.
        /// </summary>
        private double GetBendingLineTolerance()
        {
            return 0.01 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Twice the signed area of triangle p1 p2 p3 in plan, positive when p3 is left of the
        /// direction p1 to p2: (0,0), (1,0), (0,1) gives 1.
        /// </summary>
        private double AreaXY(xyz p1, xyz p2, xyz p3)
        {
            return ((p2.x - p1.x) * (p3.y - p1.y)) - ((p3.x - p1.x) * (p2.y - p1.y));
        }

        /// <summary>
        /// True only for a proper crossing, where each segment's endpoints lie strictly on opposite
        /// sides of the other; touching or collinear segments are not crossed.
        /// </summary>
        private bool AreLinesCrossed(xyz p1, xyz p2, xyz l1, xyz l2)
        {
            return (AreaXY(p1, p2, l1) * AreaXY(p1, p2, l2) < 0) && (AreaXY(l1, l2, p1) * AreaXY(l1, l2, p2) < 0);
        }

        private bool ArePolygonAndLineCrossed(xyz[] polygon, xyz p1, xyz p2)
        {
            for (int i = 0; i < polygon.Length; i++)
            {
                xyz _p1 = polygon[i];
                xyz _p2 = (i == (polygon.Length - 1)) ? polygon[0] : polygon[i + 1];

                if (AreLinesCrossed(p1, p2, _p1, _p2))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when some other bend line crosses an edge of the anchor's spread triangle on line
        /// lineIndex, or has both endpoints inside it within the tolerance. Such anchors are not
        /// paired with that line.
        /// </summary>
        private bool AnyBendingLineInside(int lineIndex, xyz anchorPoint)
        {
            xyz[] polygon = m_bendLines[lineIndex].GeneratePolygon(anchorPoint);
            for (int i = 0; i < m_bendLines.Count; i++)
            {
                if (i == lineIndex)
                {
                    continue;
                }

                xyz p1 = m_bendLines[i].P1;
                xyz p2 = m_bendLines[i].P2;

                if (ArePolygonAndLineCrossed(polygon, p1, p2) ||
                    (MathXYZ.IsPointInPolygonXY(p1, polygon, GetBendingLineTolerance()) && MathXYZ.IsPointInPolygonXY(p2, polygon, GetBendingLineTolerance())))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Recursively tries to merge sourceIndex into each earlier line, from targetIndex down to
        /// 0. After a merge the source is removed and the enlarged target becomes the new source,
        /// so it can absorb further lines; the recursion depth can reach the list length.
        /// </summary>
        private void JoinEffectiveLinesTryToJoin(int sourceIndex, int targetIndex)
        {
            if (targetIndex == -1)
            {
                return;
            }
            if (m_effectiveBendLines[targetIndex].Join(m_effectiveBendLines[sourceIndex]))
            {
                m_effectiveBendLines.RemoveAt(sourceIndex);
                JoinEffectiveLinesTryToJoin(targetIndex, targetIndex - 1);
                return;
            }
            JoinEffectiveLinesTryToJoin(sourceIndex, targetIndex - 1);
        }

        /// <summary>
        /// The angle is in degrees: 45 gives a tangent of 1.
        /// </summary>
        public EffectiveBendLinesGenerator(double angle)
        {
            m_tanAngle = Math.Tan(angle * Math.PI / 180);
            m_bendLines = new List<BendLine>();
            m_anchors = new List<Anchor>();
            m_effectiveBendLines = new List<EffectiveBendLineFiller>();
        }
        public void Clear()
        {
            m_anchors.Clear();
            m_bendLines.Clear();
            m_effectiveBendLines.Clear();
        }
        /// <summary>
        /// Effective lines are added to any left from a previous call, so call Clear first to start
        /// fresh. Bend lines and anchors must already be added.
        /// </summary>
        public void CalculateGeometry(xyz[] polygon)
        {
            CreateAllPossibleEffectiveBendLines();
            Trim(polygon);
            JoinEffectiveLines();
            DeleteNonConnectedEffectiveLines();
        }
        public void AddBendLine(xyz p1, xyz P2)
        {
            m_bendLines.Add(new BendLine(p1, P2, m_tanAngle));
        }
        /// <summary>
        /// The returned anchor is the stored instance, so setting its Force later changes the
        /// effective line moments.
        /// </summary>
        public Anchor AddAnchor(int iD, xyz p)
        {
            Anchor anchor = new Anchor(iD, p);
            m_anchors.Add(anchor);
            return anchor;
        }
        public int AnchorCount
        {
            get { return m_anchors.Count; }
        }
        public Anchor Anchor(int index)
        {
            return m_anchors[index];
        }
        public int BendLineCount
        {
            get { return m_bendLines.Count; }
        }
        public BendLine BendLine(int index)
        {
            return m_bendLines[index];
        }
        public int EffectiveBendLineCount
        {
            get { return m_effectiveBendLines.Count; }
        }
        public EffectiveBendLine EffectiveBendLine(int index)
        {
            return m_effectiveBendLines[index];
        }
        /// <summary>
        /// Null when there are no effective lines; when unitary moments are equal, the earlier line
        /// wins.
        /// </summary>
        public EffectiveBendLine CriticalEffectiveBendLine
        {
            get
            {
                EffectiveBendLine result = null;
                if (m_effectiveBendLines.Count == 0)
                {
                    return result;
                }
                result = m_effectiveBendLines[0];
                for (int i = 1; i < m_effectiveBendLines.Count; i++)
                {
                    if (m_effectiveBendLines[i].UnitaryMoment > result.UnitaryMoment)
                    {
                        result = m_effectiveBendLines[i];
                    }
                }
                return result;
            }
        }
    }
}
