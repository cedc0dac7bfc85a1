using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace SteelDesignLibrary
{
    /// <summary>
    /// Four angles. It keeps the typed section and inherits every calculation.
    /// </summary>
    class CSectionQuadAngleGeometricDesignCalculations : CSectionGeometricDesignCalculations
    {
        public CSectionQuadAngleGeometricDesignCalculations(ISectionQuadAngle Section) : base(Section)
        {
            mSection = Section;
        }

        private readonly ISectionQuadAngle mSection;
    }
}
