/*
 * Queries a two-dimensional grid of ForceLimit points that form an interaction surface in (Mxx,
 * Myy, P) space. On first use, the per-component extremes are found once over the grid and cached.
 * Tolerances scaled by 1e-5 of those ranges are derived from them. MxxMyyPoints cuts the surface
 * horizontally at a given P. PMPoints cuts a P-M curve for a direction: it rotates the grid by
 * -alpha, divides out reduction factors, collects crossings of the XZ plane along grid edges,
 * orders them into one loop and reapplies the factors. GetSurfaceForceXZPlane reads the largest
 * Mxx at a load's P from that curve.
 */
using System;
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;

namespace BiaxialInteraction.Surface
{
    internal class SurfaceGeometry
    {
        /// <summary>
        /// Relative tolerance; for example, P ranging from -200 to 1000 gives an axial tolerance of
        /// 0.012.
        /// </summary>
        private const double TOLERANCE_FACTOR = 1.0E-5;

        private readonly ForceLimit[,] m_surface;
        private xyz? m_maxForce;
        private xyz? m_minForce;

        private double AxialTolerance()
        {
            return TOLERANCE_FACTOR * (MaxP - MinP);
        }

        private double MomentTolerance()
        {
            // The larger of the two moment ranges is used, so both moment axes share one
            // tolerance.
            return TOLERANCE_FACTOR * Math.Max(MaxMxx - MinMxx, MaxMyy - MinMyy);
        }

        private void CalculateLimits()
        {
            // The grid is scanned only once; later calls return immediately. An empty grid leaves
            // both fields null, and every Max/Min getter then throws on .Value.
            if (m_maxForce != null && m_minForce != null)
                return;

            var surface = m_surface;
            int iX_From = surface.GetUpperBound(0);
            // Despite its name, iX_To is the upper bound of dimension 1 and limits iY.
            int iX_To = surface.GetUpperBound(1);

            for (int iX = surface.GetLowerBound(0); iX <= iX_From; ++iX)
            {
                for (int iY = surface.GetLowerBound(1); iY <= iX_To; ++iY)
                {
                    var force = surface[iX, iY];

                    // The first grid point seeds both extremes; every later point widens them
                    // component by component.
                    if (m_maxForce != null)
                    {
                        m_maxForce =
                            new xyz(Math.Max(m_maxForce.Value.x, force.Mxx),
                                    Math.Max(m_maxForce.Value.y, force.Myy),
                                    Math.Max(m_maxForce.Value.z, force.P));
                    }
                    else
                        m_maxForce = new xyz(force.Mxx, force.Myy, force.P);

                    if (m_minForce != null)
                    {
                        m_minForce =
                            new xyz(Math.Min(m_minForce.Value.x, force.Mxx),
                                    Math.Min(m_minForce.Value.y, force.Myy),
                                    Math.Min(m_minForce.Value.z, force.P));
                    }
                    else
                        m_minForce = new xyz(force.Mxx, force.Myy, force.P);
                }
            }
        }

        private ForceLimit[,] RotatedSurface(double alpha, ForceLimit[,] surface)
        {
            var newSurface = new ForceLimit[surface.GetLength(0), surface.GetLength(1)];
            for (int iX = 0; iX < surface.GetLength(0); iX++)
            {
                for (int iY = 0; iY < surface.GetLength(1); iY++)
                {
                    // Each point is passed to SurfaceTools.Rotated with the negated angle. The
                    // result goes into a new array, and the input grid is left as it was.
                    newSurface[iX, iY] = SurfaceTools.Rotated(-alpha, surface[iX, iY]);
                }
            }
            return newSurface;
        }

        private ForceLimit[,] UnfactoredSurface(ForceLimit[,] surface)
        {
            var newSurface = new ForceLimit[surface.GetLength(0), surface.GetLength(1)];
            for (int iX = 0; iX < surface.GetLength(0); iX++)
            {
                for (int iY = 0; iY < surface.GetLength(1); iY++)
                {
                    // Each point is divided by its own ReductionFactor; a point with factor 0.65
                    // is scaled by about 1.538.
                    newSurface[iX, iY] = SurfaceTools.MultiplyForce(1.0/surface[iX, iY].ReductionFactor, surface[iX, iY]);
                }
            }
            return newSurface;
        }

        private ForceLimit[] FactoredForces(ForceLimit[] forces)
        {
            var newForces = new ForceLimit[forces.Length];
            for (int iX = 0; iX < forces.Length; iX++)
            {
                // Each point is multiplied by its own ReductionFactor, reapplying the factor that
                // UnfactoredSurface divided out.
                newForces[iX] = SurfaceTools.MultiplyForce(forces[iX].ReductionFactor, forces[iX]);
            }
            return newForces;
        }

        private ForceLimit GetSurfaceForceXZPlane(ForceData force)
        {
            // Loads whose P lies outside the surface's axial range have no point at that P, so
            // null is returned.
            if (force.P.IsGreaterThan(MaxP) || force.P.IsLessThan(MinP))
                return null;

            ForceLimit maxForce = null;
            var forces = PMPoints(force.Alpha);
            // Each segment between consecutive points of the ordered P-M curve for the load's
            // Alpha is cut at the load's P. Of all crossings, the one with the largest Mxx (the
            // positive-moment side) is kept. Only pairs i and i+1 are tried.
            for (int i = 0; i < forces.Length - 1; ++i)
            {
                var newForce = SurfaceTools.InterpolateParallelToXYPlane(force.P, forces[i], forces[i + 1]);

                if (newForce != null)
                    if (maxForce == null || newForce.Mxx > maxForce.Mxx)
                        maxForce = newForce;
            }
            return maxForce;
        }

        private ForceLimit[] ForcesOnXZPlane(ForceLimit[,] points)
        {
            var forceList = new List<ForceLimit>();

            // For each grid node whose row and column indices are both below the last, the edge to
            // the next row and the edge to the next column are tested for a crossing of the XZ
            // plane. The list can hold near-duplicates, which OrderedForces later merges by P.
            for (int iX = 0; iX < points.GetLength(0) - 1; iX++)
            {
                for (int iY = 0; iY < points.GetLength(1) - 1; iY++)
                {
                    var result = SurfaceTools.InterpolateXZPlane(points[iX, iY], points[iX + 1, iY]);

                    if (result != null)
                        forceList.Add(result);

                    result = SurfaceTools.InterpolateXZPlane(points[iX, iY], points[iX, iY + 1]);

                    if (result != null)
                        forceList.Add(result);
                }
            }

            return forceList.ToArray();
        }

        private void CalculateMaxMinP(ForceLimit[] forces, out double maxP, out double minP)
        {
            // Starting at the opposite extremes means the first force always replaces them. An
            // empty array returns maxP = double.MinValue and minP = double.MaxValue.
            double? temporallyMaxP = double.MinValue;
            double? temporallyMinP = double.MaxValue;

            foreach (var force in forces)
            {
                var p = force.P;
                if (temporallyMaxP == null || p > temporallyMaxP)
                {
                    maxP = force.P;
                    temporallyMaxP = p;
                }

                if (temporallyMinP == null || p < temporallyMinP)
                {
                    minP = force.P;
                    temporallyMinP = p;
                }
            }
            maxP = temporallyMaxP.Value;
            minP = temporallyMinP.Value;
        }

        /// <summary>
        /// Forces within axial tolerance of the top P and of the bottom P are examined separately.
        /// At each end, the midpoint of the largest-Mxx and smallest-Mxx points is returned, with
        /// Mxx in x and P in y. For example, points at P = 1000 with Mxx -5 and 15 give (5, 1000).
        /// Empty input leaves the nullables unset, and .Value throws.
        /// </summary>
        private void CalculateMaxMinAverageForces(ForceLimit[] forces, out xyz maxP, out xyz minP)
        {
            double maxP_Abs, minP_Abs;
            CalculateMaxMinP(forces, out maxP_Abs, out minP_Abs);

            xyz? averageMaxPMoments = null;
            xyz? averageMaxNMoments = null;

            xyz? averageMinPMoments = null;
            xyz? averageMinNMoments = null;

            foreach (var force in forces)
            {
                var p = force.P;
                var mo = force.Mxx;
                if (maxP_Abs.IsEqual(p, AxialTolerance()))
                {
                    if (averageMaxPMoments == null || mo > averageMaxPMoments.Value.x)
                    {
                        averageMaxPMoments =
                            new xyz(mo, p);
                    }
                    if (averageMaxNMoments == null || mo < averageMaxNMoments.Value.x)
                    {
                        averageMaxNMoments =
                            new xyz(mo, p);
                    }
                }
                if (minP_Abs.IsEqual(p, AxialTolerance()))
                {
                    if (averageMinPMoments == null || mo > averageMinPMoments.Value.x)
                    {
                        averageMinPMoments =
                            new xyz(mo, p);
                    }
                    if (averageMinNMoments == null || mo < averageMinNMoments.Value.x)
                    {
                        averageMinNMoments =
                            new xyz(mo, p);
                    }
                }
            }
            maxP = MathXYZ.MiddlePoint(averageMaxPMoments.Value, averageMaxNMoments.Value);
            minP = MathXYZ.MiddlePoint(averageMinPMoments.Value, averageMinNMoments.Value);
        }


        private ForceLimit SamePForceWithDifferentMxx(ForceLimit[] forces, ForceLimit sourceForce)
        {
            foreach (var force in forces)
            {
                if (force.P.IsEqual(sourceForce.P, AxialTolerance()) && !force.Mxx.IsEqual(sourceForce.Mxx, MomentTolerance()))
                    return force;
            }
            return null;
        }

        private static void AssignPosAndNeg(ForceLimit axialForce1, ForceLimit axialForce2, out ForceLimit axialMxxPos, out ForceLimit axialMxxNeg)
        {
            if (axialForce2 == null)
            {
                axialMxxPos = axialForce1;
                axialMxxNeg = axialForce1;
            }
            else if (axialForce1.Mxx > axialForce2.Mxx)
            {
                axialMxxPos = axialForce1;
                axialMxxNeg = axialForce2;
            }
            else
            {
                axialMxxPos = axialForce2;
                axialMxxNeg = axialForce1;
            }
        }

        private ForceLimit[] OrderedForces(ForceLimit[] forces)
        {
            //Calculate maximum and minimum positive and negative moments at the maximum or minimum axial force
            xyz maxP, minP;
            // The two midpoints define a line from the bottom of the curve to its top that splits
            // it into two sides.
            CalculateMaxMinAverageForces(forces, out maxP, out minP);

            // For maxima
            var positiveP = new Comparer(AxialTolerance());
            var nonNegativeP = new SortedList<double, ForceLimit>(positiveP);
            var nonPositiveP = new SortedList<double, ForceLimit>(positiveP);

            foreach (var force in forces)
            {
                // A force lies on the positive side when its Mxx exceeds the line's Mxx at its P,
                // as given by MathEx.Interpolate. With midpoints (10, -200) and (10, 1000), a
                // force at P = 500 with Mxx 40 is compared against 10 and goes to the positive
                // side.
                if (force.Mxx > MathEx.Interpolate(force.P, minP.y, maxP.y, minP.x, maxP.x))
                {
                    var ixForce = nonNegativeP.IndexOfKey(force.P);
                    if (ixForce == -1)
                    {
                        nonNegativeP.Add(force.P, force);
                    }
                    else
                    {
                        // Within one P slot, the positive side keeps the larger Mxx, replacing the
                        // stored force only when it wins by more than MomentTolerance. The key
                        // first inserted stays, and only its value changes.
                        if (force.Mxx > nonNegativeP.Values[ixForce].Mxx + MomentTolerance())
                            nonNegativeP[force.P] = force;
                    }
                }
                else
                {
                    // The negative side is keyed by -P, so ascending key order lists P from top to
                    // bottom.
                    var ixForce = nonPositiveP.IndexOfKey(-force.P);

                    if (ixForce == -1)
                    {
                        nonPositiveP.Add(-force.P, force);
                    }
                    else
                    {
                        // Within one P slot, the negative side keeps the smaller Mxx, again only
                        // when it wins by more than MomentTolerance.
                        if (force.Mxx < nonPositiveP.Values[ixForce].Mxx - MomentTolerance())
                            nonPositiveP[-force.P] = force;
                    }
                }
            }

            // Positive side with P ascending, then negative side with P descending, giving one
            // loop around the P-M curve.
            var orderedList = new List<ForceLimit>(nonNegativeP.Count + nonPositiveP.Count);
            orderedList.AddRange(nonNegativeP.Values);
            orderedList.AddRange(nonPositiveP.Values);
            return orderedList.ToArray();
        }

        public SurfaceGeometry(ForceLimit[,] surfaceData)
        {
            // The array reference is kept, not copied. Limits are cached on first use, so later
            // edits to the array do not update them.
            m_surface = surfaceData;
        }

        public ForceLimit[] MxxMyyPoints(double p)
        {
            // One entry per row of dimension 0. Each row keeps the first column segment that
            // crosses P, and rows without a crossing leave null.
            var points = new ForceLimit[m_surface.GetLength(0)];

            for (int i = 0; i < m_surface.GetLength(0); ++i)
            {
                for (int j = 0; j < m_surface.GetLength(1) - 1; ++j)
                {
                    points[i] = SurfaceTools.InterpolateParallelToXYPlane(p, m_surface[i, j], m_surface[i, j + 1]);

                    if (points[i] != null)
                        break;
                }
            }
            return points;
        }

        public ForceLimit[] PMPoints(double alpha)
        {
            // The order matters: rotate, unfactor, intersect with the XZ plane, order the points,
            // then refactor. Ordering and merging therefore compare unfactored values.
            ForceLimit[,] rotatedSurface = RotatedSurface(alpha, m_surface);

            rotatedSurface = UnfactoredSurface(rotatedSurface);

            var points = ForcesOnXZPlane(rotatedSurface);

            points = OrderedForces(points);

            return FactoredForces(points);
        }

        public double MaxP
        {
            get
            {
                // Every Max/Min getter triggers the one-time scan. On an empty grid it throws,
                // because the cached vector stays null.
                CalculateLimits();

                return m_maxForce.Value.z;
            }
        }

        public double MaxMxx
        {
            get
            {
                CalculateLimits();

                return m_maxForce.Value.x;
            }
        }

        public double MaxMyy
        {
            get
            {
                CalculateLimits();

                return m_maxForce.Value.y;
            }
        }

        public double MinP
        {
            get
            {
                CalculateLimits();

                return m_minForce.Value.z;
            }
        }

        public double MinMxx
        {
            get
            {
                CalculateLimits();

                return m_minForce.Value.x;
            }
        }

        public double MinMyy
        {
            get
            {
                CalculateLimits();

                return m_minForce.Value.y;
            }
        }

        /// <summary>
        /// Exposes the ordering to callers in the assembly. The tolerances come from this surface's
        /// ranges even when the forces passed in come from elsewhere.
        /// </summary>
        internal ForceLimit[] OrderedForcesPlanarX(ForceLimit[] forces)
        {
            return OrderedForces(forces);
        }

        /// <summary>
        /// Treats doubles within the tolerance as equal. This is not transitive: with tolerance 1,
        /// 0 equals 0.8 and 0.8 equals 1.6, but 0 and 1.6 differ, so which keys merge in a
        /// SortedList depends on insertion order.
        /// </summary>
        private class Comparer : IComparer<double>
        {
            private readonly double m_tolerance = MathEx.ZERO;

            public Comparer(double tolerance)
            {
                m_tolerance = tolerance;
            }

            public int Compare(double x, double y)
            {
                if (x.IsEqual(y, m_tolerance))
                    return 0;
                if (x > y)
                    return 1;
                return -1;
            }
        }
    }
}
