/*
 * The calculator CMember creates for ColdFormedEqualLegAngles and
 * ColdFormedEqualLegAnglesWithoutLips. It passes the section to the base and keeps a typed
 * reference.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionCFEqualLegAnglesWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionCFEqualLegAnglesWithoutLipsGeometricDesignCalculations(ISectionColdFormedEqualLegAnglesWithoutLips Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionColdFormedEqualLegAnglesWithoutLips mSection;
    }
}
