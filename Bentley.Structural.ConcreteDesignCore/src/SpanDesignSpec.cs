/*
 * Per-section design specs for a span, one for each of the span's section ratios, all set to the
 * default spec at construction. SectionDesignSpec indexes that list, so index i matches
 * span.SectionSpanRatios[i]. An index outside 0..SpecCount-1 throws from the list indexer.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class SpanDesignSpec : ISpanDesignSpec
    {
        private List<ICrossSectionDesignSpec> m_designSpecs;
        private List<double> m_spanRatios;
        private readonly ICrossSectionDesignSpec m_defaultDesignSpec;

        /// <summary>
        /// Leaves both lists null, so SpecCount and SectionDesignSpec throw on such an instance.
        /// </summary>
        protected SpanDesignSpec()
        {
        }

        public SpanDesignSpec(ISpan span, ICrossSectionDesignSpec defaultDesignSpec)
        {
            m_spanRatios = span.SectionSpanRatios.ToList();
            m_designSpecs = new List<ICrossSectionDesignSpec>(m_spanRatios.Count);
            foreach(var spanRatio in m_spanRatios)
            {
                m_designSpecs.Add(defaultDesignSpec);
            }
            m_defaultDesignSpec = defaultDesignSpec;
        }

        public int SpecCount => m_designSpecs.Count;

        public ICrossSectionDesignSpec SectionDesignSpec(int sectionIndex)
        {
            return m_designSpecs[sectionIndex];
        }
    }
}
