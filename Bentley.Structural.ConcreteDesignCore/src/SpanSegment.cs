/*
 * A run of span ratios that share one concrete section, given either as an explicit list or as
 * equal divisions between two ratios. The ratios are snapped, and the input must be strictly
 * increasing. The section is repeated once per ratio so that Sections[i] pairs with SpanRatios[i].
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class SpanSegment : ISpanSegment
    {
        protected readonly List<IConcreteSection> m_concreteSections;
        private readonly List<double> m_spanRatios;

        protected SpanSegment()
        {
        }

        public SpanSegment(IConcreteSection concreteSection, IEnumerable<double> spanRatios)
        {
            m_concreteSections = ConcreteSectionList(concreteSection, spanRatios.Count());
            m_spanRatios = spanRatios.ToList();
            for (int i = 0; i < m_spanRatios.Count(); i++)
            {
                m_spanRatios[i] = SpanRatioTools.SnapSpanRatio(m_spanRatios[i]);
            }
            // Checks the input values as passed, before snapping. Equal or descending neighbours
            // throw.
            DataConsistencyCheck(spanRatios);
        }

        private void DataConsistencyCheck(IEnumerable<double> spanRatios)
        {
            double lowStartRatio = double.NegativeInfinity;
            foreach (double spanRatio in spanRatios)
            {
                if (spanRatio <= lowStartRatio)
                {
                    throw new Exception("Mis-ordered span ratios passed into SpanSegment constructor");
                }
                lowStartRatio = spanRatio;
            }
        }

        /// <summary>
        /// Example: from 0 to 0.5 with 4 divisions gives 0, 0.125, 0.25, 0.375 and 0.5 before
        /// snapping.
        /// </summary>
        public SpanSegment(IConcreteSection concreteSection, double startSpanRatio, 
            double endSpanRatio, int numDivisions)
            : this(concreteSection, EquallySpacedSpanRatios(startSpanRatio, endSpanRatio, numDivisions))
        {
        }

        private static List<IConcreteSection> ConcreteSectionList(IConcreteSection concreteSection, int count)
        {
            List<IConcreteSection> retval = new List<IConcreteSection>(count);
            for(int i = 0; i < count; i++)
            {
                retval.Add(concreteSection);
            }
            return retval;
        }

        /// <summary>
        /// Produces numDivisions + 1 ratios, including both end ratios.
        /// </summary>
        private static List<double> EquallySpacedSpanRatios(double startRatio, double endRatio, int numDivisions)
        {
            List<double> retval = new List<double>(numDivisions + 1);
            double totalRatio = endRatio - startRatio;
            double spacing =  totalRatio/ numDivisions;
            for (int i = 0; i <= numDivisions; i++)
            {
                double spanRatio = startRatio + i * spacing;
                spanRatio = SpanRatioTools.SnapSpanRatio(spanRatio);
                retval.Add(spanRatio);
            }
            return retval;
        }

        public IReadOnlyList<double> SpanRatios { get { return m_spanRatios; } }

        public IReadOnlyList<IConcreteSection> Sections { get { return m_concreteSections; } }

    }
}
