/*
 * The calculator CMember creates for ColdFormedI2C and ColdFormedI2CWithoutLips. It passes the
 * section to the base and keeps a typed reference.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionCFI2CWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionCFI2CWithoutLipsGeometricDesignCalculations(ISectionColdFormedI2CWithoutLips Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionColdFormedI2CWithoutLips mSection;
    }
}
