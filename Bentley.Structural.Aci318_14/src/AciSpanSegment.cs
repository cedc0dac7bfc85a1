/*
 * Ties an Aci concrete section to a set of span ratios and stores Aci segment data alongside it.
 * The ratios are given either directly or as a start ratio, end ratio and division count.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    internal class AciSpanSegment : SpanSegment, IAciSpanSegment
    {
        private AciSpanSegmentData m_spanSegmentData;

        //Private Constructor
        private AciSpanSegment() { }

        public AciSpanSegment(AciConcreteSection concreteSection, IEnumerable<double> spanRatios, AciSpanSegmentData spanSegmentData)
            : base(concreteSection, spanRatios) 
        {
            // Null segment data throws, but only after the base constructor has already run.
            if (spanSegmentData == null)
                throw new System.Exception("null AciSpanSegmentData reference passed into AciConcreteSection constructor");
            m_spanSegmentData = spanSegmentData;
        }

        public AciSpanSegment(AciConcreteSection concreteSection, double startSpanRatio, double endSpanRatio, int numDivisions, AciSpanSegmentData spanSegmentData)
            : base(concreteSection, startSpanRatio, endSpanRatio, numDivisions)
        {
            if (spanSegmentData == null)
                throw new System.Exception("null AciSpanSegmentData reference passed into AciConcreteSection constructor");
            m_spanSegmentData = spanSegmentData;
        }

        /// <summary>
        /// Direct cast: it works only when the base list implements IReadOnlyList of
        /// IAciConcreteSection; otherwise it throws InvalidCastException.
        /// </summary>
        public IReadOnlyList<IAciConcreteSection> Sections => (IReadOnlyList<IAciConcreteSection>)base.Sections;
    }
}
