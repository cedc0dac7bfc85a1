/*
 * The calculator CMember creates for ColdFormedC and ColdFormedCWithLips. It passes the section to
 * the base and keeps a typed reference.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    internal class CSectionCFCWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionCFCWithoutLipsGeometricDesignCalculations(ISectionColdFormedCWithoutLips Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionColdFormedCWithoutLips mSection;

    }
}
