using System;
using System.Linq;
using System.Collections.Generic;

using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Implementation of ISpan.  See usage notes there.
    /// </summary>
    public class Span 
        : ISpan
    {
        private readonly List<ISpanSegment> m_spanSegmentList;
        private readonly ISpanData m_spanData;

        /// <summary>
        /// To be called by derived class implementors.
        /// </summary>
        protected Span()
        {
        }
        
        /// <summary>
        /// Single concrete constructor.
        /// </summary>
        public Span(IEnumerable<ISpanSegment> segments, ISpanData spanData)
        {
            // Copied, so later changes to the caller's collection do not affect the span.
            m_spanSegmentList = segments.ToList();
            m_spanData = spanData;

            // Runs after the fields are set, since it reads m_spanSegmentList.
            DataConsistencyCheck(segments, spanData);
        }

        /// <summary>
        /// Ensure that all sections share the span data and that the segments
        /// are passed in with increasing span ratios.
        /// </summary>
        private void DataConsistencyCheck(IEnumerable<ISpanSegment> segments, ISpanData spanData)
        {
            // span data of every section must agree with the span's data
            foreach (var seg in m_spanSegmentList)
                for (int j = 0; j < seg.Sections.Count; ++j)
                    if (!seg.Sections[j].SpanData.Equals(spanData))
                        throw new Exception("Inconsistent span data passed into span constructor");

            // assert increasing ratios from segment to segment
            double prevEnd = Double.NegativeInfinity;
            // Every segment's sections must hold span data equal to the span's own, compared with
            // Equals, before ratios are checked.
            foreach (var seg in segments)
            {
                double segStart = seg.SpanRatios.First();
                double segEnd = seg.SpanRatios.Last();

                // Each segment must start strictly after the previous one ends, so segments {0,
                // 0.5} and {0.5, 1} throw. A segment with no ratios throws from First().
                if (segStart <= prevEnd)
                    throw new Exception("Inconsistent span ratios passed into span constructor");
                prevEnd = segEnd;
            }
        }

        /// <returns>The assorted metadata for this span.</returns>
        public ISpanData SpanData 
        { 
            get { return m_spanData; } 
        }         

        /// <returns>Ordered geometry of this span broken up by different rebar sections.</returns>  
        public IReadOnlyList<ISpanSegment> Segments
        {
            get { return m_spanSegmentList; }
        }

        /// <returns>Convenience collection of all the sections for this span.</returns>
        public IReadOnlyList<IConcreteSection> ConcreteSections
        {
            get
            {
                // Sections follow segment order; 10 is only an initial capacity.
                List<IConcreteSection> retVal = new List<IConcreteSection>(10);
                foreach (var seg in m_spanSegmentList)
                    retVal.AddRange(seg.Sections);
                return retVal;
            }
        }

        /// <returns>A property used to calculate span segment ratios.</returns>
        public IReadOnlyList<double> SectionSpanRatios
        { 
            get 
            {
                List<double> retVal = new List<double>(10);
                foreach (var seg in m_spanSegmentList)
                   retVal.AddRange(seg.SpanRatios);
                return retVal;
            }
        }
    }
}
