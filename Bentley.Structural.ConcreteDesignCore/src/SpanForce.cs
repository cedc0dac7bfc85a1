/*
 * Load effects along a span, stored as cross-section forces at snapped span ratios with a name and
 * a flag saying whether forces may be blended between stations. SectionForceAtSpanRatio gets the
 * bounding stations from SpanRatioTools and blends their forces linearly. InflectionPointRatios
 * finds where Mx or My changes sign between consecutive stations. Both expect the forces and
 * ratios to correspond index for index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class SpanForce : ISpanForce
    {
        /// <summary>
        /// Parallel to m_spanRatios: force i acts at ratio i.
        /// </summary>
        protected List<ICrossSectionForce> m_forces;
        private readonly List<double> m_spanRatios;
        private readonly bool m_areConsistentAlongSpan;
        private readonly string m_name;

        protected SpanForce()
        {
        }

        public SpanForce(string name, bool areConsistentAlongSpan, IEnumerable<ICrossSectionForce> forces,
                         IEnumerable<double> spanRatios)
        {
            // The counts must match. Both enumerables are enumerated again by ToList below.
            if (forces.Count() != spanRatios.Count())
            {
                throw new Exception("Span Ratio count must match forces count in SpanForce constructor");
            }
            m_forces = forces.ToList();
            m_spanRatios = spanRatios.ToList();
            for(int i = 0; i < m_spanRatios.Count(); i++)
            {
                m_spanRatios[i] = SpanRatioTools.SnapSpanRatio(m_spanRatios[i]);
            }
            m_areConsistentAlongSpan = areConsistentAlongSpan;
            m_name = name;
        }

        public bool AreConsistentForces { get { return m_areConsistentAlongSpan; } }

        public string Name { get { return m_name; } }

        public IReadOnlyList<ICrossSectionForce> SectionForces { get { return m_forces; } }

        public IReadOnlyList<double> SpanRatios { get { return m_spanRatios; } }

        /// <summary>
        /// Compares the counts, then each force with the force at the same index using IsIdentical.
        /// Span ratios and names are not compared.
        /// </summary>
        public bool IsIdentical(ISpanForce otherSpanForce)
        {
            if (SpanRatios.Count() == otherSpanForce.SpanRatios.Count())
            {
                for (int i = 0; i < SpanRatios.Count(); i++)
                {
                    if (!SectionForces[i].IsIdentical(otherSpanForce.SectionForces[i]))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tolerances passed to CalcBoundingIndexesForRatio, a looser one for span ends and a
        /// tighter one for interior stations.
        /// </summary>
        private static double cEndSpanRatioTol = 0.005;
        private static double cInternalSpanRatioTol = 0.001;
        public ICrossSectionForce SectionForceAtSpanRatio(double spanRatio)
        {
            spanRatio = SpanRatioTools.SnapSpanRatio(spanRatio);
            int priorIndex;
            int postIndex;
            SpanRatioTools.CalcBoundingIndexesForRatio(m_spanRatios, spanRatio,
                cEndSpanRatioTol, cInternalSpanRatioTol, out priorIndex, out postIndex);
            // Inconsistent forces can only be returned when the query resolves to a single
            // station; any blend throws.
            if (!m_areConsistentAlongSpan && priorIndex != postIndex)
            {
                throw new Exception("cannot interpolate between inconsistent forces in SpanForce::Force()");
            }
            double priorRatio = m_spanRatios[priorIndex];
            double postRatio = m_spanRatios[postIndex];
            if (priorIndex == postIndex)
            {
                return m_forces[priorIndex];
            }
            // Example: with stations at 0.2 and 0.6 and a query of 0.3, postPct is 0.25 and
            // priorPct is 0.75. The result is 0.75 of the prior force plus 0.25 of the post force,
            // built with Scaled and WithForceAddedIn.
            double postPct = (spanRatio - priorRatio)/(postRatio - priorRatio);
            double priorPct = 1.0 - postPct;
            ICrossSectionForce priorForce = m_forces[priorIndex];
            ICrossSectionForce postForce = m_forces[postIndex];
            ICrossSectionForce scaledPrior = priorForce.Scaled(priorPct);
            ICrossSectionForce postPriorForce = postForce.Scaled(postPct);
            return scaledPrior.WithForceAddedIn(postPriorForce);
        }

        /// <summary>
        /// Returns sorted, unique ratios. The list is empty for Orientation.None or when there are
        /// fewer than two stations.
        /// </summary>
        public IReadOnlyList<double> InflectionPointRatios(Orientation orientationToConsider)
        {
            List<double> inflectionPtRatios = new List<double>();
            if(orientationToConsider == Orientation.None)
            {
                return inflectionPtRatios;
            }
            bool ConsiderXAxisInflections = orientationToConsider == Orientation.Xaxis || orientationToConsider == Orientation.BothAxes;
            bool ConsiderYAxisInflections = orientationToConsider == Orientation.Yaxis || orientationToConsider == Orientation.BothAxes;
            for(int forceIdx = 1; forceIdx < m_forces.Count; forceIdx++)
            {
                double mxCurr = m_forces[forceIdx].Mx;
                double mxPrev = m_forces[forceIdx - 1].Mx;
                double myCurr = m_forces[forceIdx].My;
                double myPrev = m_forces[forceIdx - 1].My;
                double ratioCurr = m_spanRatios[forceIdx];
                double ratioPrev = m_spanRatios[forceIdx - 1];
                // A product at or below zero marks a sign change or a zero at a station, and the
                // zero point is located linearly. Example: Mx of -20 at 0.4 and 60 at 0.6 gives a
                // factor of 20/80 = 0.25 and a ratio of 0.45. When the previous moment is zero,
                // the factor is 0 and the point falls on that station.
                if (ConsiderXAxisInflections && mxCurr * mxPrev <= 0.0)
                {
                    // Skips the case where both moments are zero, which would otherwise divide 0
                    // by 0.
                    if (mxCurr != 0.0 || mxPrev != 0.0)
                    {
                        double forceFactor = Math.Abs(mxPrev)/(Math.Abs(mxCurr) + Math.Abs(mxPrev));
                        double ratioInflection = ratioPrev + forceFactor * (ratioCurr - ratioPrev);
                        ratioInflection = SpanRatioTools.SnapSpanRatio(ratioInflection);
                        inflectionPtRatios.Add(ratioInflection);
                    }
                }
                if (ConsiderYAxisInflections && myCurr * myPrev <= 0.0)
                {
                    if (myCurr != 0.0 || myPrev != 0.0)
                    {
                        double forceFactor = Math.Abs(myPrev) / (Math.Abs(myCurr) + Math.Abs(myPrev));
                        double ratioInflection = ratioPrev + forceFactor * (ratioCurr - ratioPrev);
                        ratioInflection = SpanRatioTools.SnapSpanRatio(ratioInflection);
                        inflectionPtRatios.Add(ratioInflection);
                    }
                }
            }
            // Sort then Distinct removes repeats, such as X and Y inflections at the same ratio or
            // a zero-moment station reported by both neighbouring intervals.
            inflectionPtRatios.Sort();
            inflectionPtRatios = (from ratio in inflectionPtRatios select ratio).Distinct().ToList();
            return inflectionPtRatios;
        }
    }
}
