using SteelSectionsLibrary;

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
