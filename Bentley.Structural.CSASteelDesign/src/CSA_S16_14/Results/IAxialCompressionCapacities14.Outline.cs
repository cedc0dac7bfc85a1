/*
 * Extends ICapacities with three read-only capacity lists, one for each buckling case: the r and t
 * suffixes plus flexural-torsional.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IAxialCompressionCapacities14 : ICapacities
    {
        CCapacityList CrFlexuralBucklingr { get; }
        CCapacityList CrFlexuralBucklingt { get; }
        CCapacityList CrFlexuralTorsionalBuckling { get; }
    }
}
