/*
 * Derives geometry for the cold-formed hat without lips from depth D, width B and thickness t; the
 * base helper answers everything else.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    class CSectionColdFormedHatWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedHatWithoutLips m_section;
        public CSectionColdFormedHatWithoutLipsGeometricDesignCalculations(ISectionColdFormedHatWithoutLips Section)
            : base(Section)
        {
            m_section = Section;
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.D - 2 * m_section.t;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return m_section.D - m_section.t;
        }

        /// <summary>
        /// Only one t is taken off B, unlike the C box's B - 2t; B = 80 and t = 2 gives 78.
        /// </summary>
        public override double GetClearDistanceBetweenWebs()
        {
            return m_section.B - m_section.t;
        }

        public override double GetAverageFlangeThickness()
        {
            return m_section.t;
        }

        /// <summary>
        /// The maximum section thickness equals t, the same value as the average flange thickness.
        /// </summary>
        public override double GetMaxSectionThickness()
        {
            return m_section.t;
        }
    }
}
