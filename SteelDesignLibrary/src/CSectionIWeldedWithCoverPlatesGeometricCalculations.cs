/*
 * The calculator CMember creates for IWeldedWithCoverPlates. It passes the section to the base
 * calculator and keeps a typed reference to it.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionIWeldedWithCoverPlatesGeometricCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionIWeldedWithCoverPlatesGeometricCalculations(ISectionIWeldedWithCoverPlates Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionIWeldedWithCoverPlates mSection;
    }
}
