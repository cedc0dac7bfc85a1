/*
 * The calculator CMember creates for ColdFormedCylindricalTube. It passes the section to the base
 * calculator and keeps a typed reference.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionCFCylindricalTubeGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionCFCylindricalTubeGeometricDesignCalculations(ISectionColdFormedCylindricalTube Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionColdFormedCylindricalTube mSection;
    }
}
