/*
 * Computes a sectorial coordinate for every point of the section's segment network about a given
 * axis. Calculate handles one connected group at a time: GetSubSection gathers the group from a
 * seed point, CalculateSubSection builds and solves a linear system over its points, and Normalize
 * shifts the values so their thickness-weighted mean is zero. Results go into an array indexed
 * like the shared point list, and the first slot still unset seeds the next group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelCollection
{
    internal partial class CSteelCustomSection : CSteelSection, ISteelCustomSection
    {
        private class CSectorialCoordinates
        {
            /// <summary>
            /// Null marks a point whose group has not been solved yet.
            /// </summary>
            private double?[] mw;
            private List<CPoint> mPoints = new List<CPoint>();
            private List<CCustomSectionSegment> mSegments = new List<CCustomSectionSegment>();

            /// <summary>
            /// The lists are kept by reference, so they are the owner's own lists. The array size
            /// is fixed here, so points added later have no slot.
            /// </summary>
            public CSectorialCoordinates(List<CPoint> Points, List<CCustomSectionSegment> Segments)
            {
                mw = new double?[Points.Count];
                mPoints = Points;
                mSegments = Segments;
            }

            public double this[int Index]
            {
                // Points that were never solved read as 0.
                get { return mw[Index].HasValue ? mw[Index].Value : 0.0; }
            }
            /// <summary>
            /// Flood fill from InitialPoint. Each pass over all segments adds the far end of any
            /// segment that touches the group, then adds the segment itself. Passes repeat until
            /// one adds nothing, and the counters start at -1 to force the first pass. Both lists
            /// are cleared first, so callers can reuse them.
            /// </summary>
            public void GetSubSection(CPoint InitialPoint, List<CPoint> SubPoints, List<CCustomSectionSegment> SubSegments)
            {
                SubPoints.Clear();
                SubSegments.Clear();
                SubPoints.Add(InitialPoint);

                int SubPointsCount = -1;
                int SubSegmentsCount = -1;
                while (SubPointsCount != SubPoints.Count || SubSegmentsCount != SubSegments.Count)
                {
                    SubPointsCount = SubPoints.Count;
                    SubSegmentsCount = SubSegments.Count;
                    foreach (CCustomSectionSegment oSegment in mSegments)
                    {
                        if (SubSegments.IndexOf(oSegment) == -1)
                        {
                            if (SubPoints.IndexOf(oSegment.StartPoint) == -1 && SubPoints.IndexOf(oSegment.EndPoint) >= 0)
                            {
                                SubPoints.Add(oSegment.StartPoint);
                            }
                            if (SubPoints.IndexOf(oSegment.EndPoint) == -1 && SubPoints.IndexOf(oSegment.StartPoint) >= 0)
                            {
                                SubPoints.Add(oSegment.EndPoint);
                            }
                            if ((SubPoints.IndexOf(oSegment.StartPoint) >= 0) && (SubPoints.IndexOf(oSegment.EndPoint) >= 0) && (SubSegments.IndexOf(oSegment) == -1))
                            {
                                SubSegments.Add(oSegment);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// For each segment at point i, row i gets Thickness/xJg2 on the diagonal and its
            /// negative in the other end's column. The right side gets -sign*Jgi*Thickness, where
            /// sign is +1 at the start point and -1 at the end. R is then read as the solution and
            /// written to mw by index in mPoints, so every segment endpoint must be in that list.
            /// </summary>
            private void CalculateSubSection(MathExtensions.XYZ.Axis Axis, List<CPoint> SubPoints, List<CCustomSectionSegment> SubSegments)
            {
                double[,] M = new double[SubPoints.Count, SubPoints.Count];
                double[] R = new double[SubPoints.Count];

                for (int i = 0; i < SubPoints.Count; i++)
                {
                    foreach (CCustomSectionSegment oSegment in SubSegments)
                    {
                        if ((System.Object.ReferenceEquals(oSegment.StartPoint, SubPoints[i])) || (System.Object.ReferenceEquals(oSegment.EndPoint, SubPoints[i])))
                        {
                            double xSign;
                            double Jgi;
                            double xJg2;
                            oSegment.SectorialProperties(Axis, out Jgi, out xJg2);

                            int xj;
                            if (System.Object.ReferenceEquals(SubPoints[i], oSegment.StartPoint))
                            {
                                xj = SubPoints.IndexOf(oSegment.EndPoint);
                                xSign = 1.0;
                            }
                            else
                            {
                                xj = SubPoints.IndexOf(oSegment.StartPoint);
                                xSign = -1.0;
                            }
                            M[i, i] = M[i, i] + oSegment.Thickness / xJg2;
                            M[i, xj] = M[i, xj] - oSegment.Thickness / xJg2;
                            R[i] = R[i] - xSign * Jgi * oSegment.Thickness;
                        }
                    }
                }

                MathExtensions.Matrixes.SolverGauss(ref M, ref R);
                Normalize(SubPoints, SubSegments, ref R);

                for (int i = 0; i < SubPoints.Count; i++)
                {
                    mw[mPoints.IndexOf(SubPoints[i])] = R[i];
                }
            }
            /// <summary>
            /// Needs a non-empty point list, since the first point seeds the first group. Each
            /// disconnected part gets its own solve and its own shift.
            /// </summary>
            public void Calculate(MathExtensions.XYZ.Axis Axis)
            {
                List<CPoint> xPoints = new List<CPoint>();
                List<CCustomSectionSegment> xSegments = new List<CCustomSectionSegment>();
                CPoint InitialPoint = mPoints[0];
                while (InitialPoint != null)
                {
                    GetSubSection(InitialPoint, xPoints, xSegments);
                    CalculateSubSection(Axis, xPoints, xSegments);
                    InitialPoint = null;
                    for (int i = 0; i < mPoints.Count; i++)
                    {
                        if (mw[i] == null)
                        {
                            InitialPoint = mPoints[i];
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Example: one segment with thickness 1, length 2, Area 2 and end values 0 and 4 gives
            /// a trapezoid sum of 4 and a shift of 2, so the values become -2 and 2. With no
            /// segments w is left unchanged.
            /// </summary>
            private void Normalize(List<CPoint> SubPoints, List<CCustomSectionSegment> SubSegments, ref double[] w)
            {
                double xLinearAreaSum = 0.0;
                double xAreaSum = 0.0;
                if (SubSegments.Count == 0) { return; }

                foreach (CCustomSectionSegment oSegment in SubSegments)
                {
                    xLinearAreaSum = xLinearAreaSum + (w[SubPoints.IndexOf(oSegment.StartPoint)] + w[SubPoints.IndexOf(oSegment.EndPoint)]) / 2.0 * oSegment.Thickness * oSegment.Length;
                    xAreaSum = xAreaSum + oSegment.Area;
                }

                for (int i = 0; i < SubPoints.Count; i++)
                {
                    w[i] = w[i] - xLinearAreaSum / xAreaSum;
                }
            }
        }
    }
}
