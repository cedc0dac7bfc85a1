/*
 * The calculator CMember creates for ColdFormedHat. It passes the section to the base calculator
 * and keeps a typed reference to it.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionCFHatWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionCFHatWithoutLipsGeometricDesignCalculations(ISectionColdFormedHatWithoutLips Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionColdFormedHatWithoutLips mSection;
    }
}
