/*
 * The calculator CMember creates for ColdFormedRectangularTube and ColdFormedSquareTube. It passes
 * the section to the base and keeps a typed reference.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionCFRectangularTubeGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionCFRectangularTubeGeometricDesignCalculations(ISectionColdFormedRectangularTube Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionColdFormedRectangularTube mSection;
    }
}
