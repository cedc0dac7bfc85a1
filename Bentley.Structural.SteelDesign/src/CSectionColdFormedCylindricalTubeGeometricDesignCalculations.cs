/*
 * Applies the flange-based geometry queries to the cold-formed cylindrical tube, using the outside
 * dimension D and wall thickness t.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    class CSectionColdFormedCylindricalTubeGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        private readonly ISectionColdFormedCylindricalTube m_section;
        public CSectionColdFormedCylindricalTubeGeometricDesignCalculations(ISectionColdFormedCylindricalTube Section)
            : base(Section)
        {
            m_section = Section;
        }

        /// <summary>
        /// D less two wall thicknesses: D = 100 and t = 3 gives 94, and the centroid distance below
        /// gives 97.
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
