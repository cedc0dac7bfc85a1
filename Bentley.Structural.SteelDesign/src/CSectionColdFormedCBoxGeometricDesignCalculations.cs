/*
 * Derives geometry for the cold-formed C box from overall depth D, width B and a single thickness
 * t that serves as both flange and maximum section thickness.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    internal class CSectionColdFormedCBoxGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedCBox m_section;

        public CSectionColdFormedCBoxGeometricDesignCalculations(ISectionColdFormedCBox Section)
            : base(Section)
        {
            m_section = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.D - 2.0 * m_section.t;
        }

        /// <summary>
        /// Subtracts t from both sides; with B = 100 and t = 2 the clear width between webs is 96.
        /// </summary>
        public override double GetClearDistanceBetweenWebs()
        {
            return m_section.B - 2.0 * m_section.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.D - m_section.t;
        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }
}
