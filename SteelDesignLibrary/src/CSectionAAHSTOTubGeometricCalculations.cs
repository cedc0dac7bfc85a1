/*
 * The calculator CMember creates for EShape.AAHSTOTub. It passes the section to the base and keeps
 * a typed reference.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    class CSectionAAHSTOTubGeometricCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionAAHSTOTubGeometricCalculations(ISectionAASSHTOTub Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionAASSHTOTub mSection;
    }    
}
