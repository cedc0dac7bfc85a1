/*
 * The calculator CMember creates for ColdFormedZWithLips and ColdFormedZWithoutLips. It passes the
 * section to the base and keeps a typed reference.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionCFZWithoutLipsGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionCFZWithoutLipsGeometricDesignCalculations(ISectionColdFormedZWithoutLips Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionColdFormedZWithoutLips mSection;
    }
}
