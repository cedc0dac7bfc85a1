/*
 * Derives flange geometry of the lipped cold-formed channel from its depth D and single thickness
 * t, leaving other queries to the base helper.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    class CSectionColdFormedCWithLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedCWithLips m_section;
        public CSectionColdFormedCWithLipsGeometricDesignCalculations(ISectionColdFormedCWithLips Section)
            : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// With D = 150 and t = 1.5, the clear depth is 147 and the flange centroid distance 148.5.
        /// </summary>
        public override double GetClearDistanceBetweenFlanges()
        {
            return m_section.D - 2 * m_section.t;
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
