/*
 * Extends ICapacities with read-only flange and web slenderness limit capacity lists for section
 * classification.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface ISectionClassificaionCapacities07LSD : ICapacities
    {
        CCapacityList FlangeSlenderLimit { get; }

        CCapacityList WebSlenderLimit { get; }
    }
}
