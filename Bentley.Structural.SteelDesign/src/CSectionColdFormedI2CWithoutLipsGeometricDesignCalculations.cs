/*
 * Derives flange geometry for the cold-formed I2C section without lips from depth D and a single
 * thickness t; queries not overridden here use the base helper.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    class CSectionColdFormedI2CWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedI2CWithoutLips m_section;
        public CSectionColdFormedI2CWithoutLipsGeometricDesignCalculations(ISectionColdFormedI2CWithoutLips Section)
            : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// D = 200 and t = 2 give 196 clear depth and 198 between flange centroids.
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
