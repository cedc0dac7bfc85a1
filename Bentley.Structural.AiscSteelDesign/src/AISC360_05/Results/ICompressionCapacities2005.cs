/*
 * Exposes the compression capacity lists for r-suffixed and t-suffixed flexural buckling and for
 * torsional or flexural-torsional buckling.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    public interface ICompressionCapacities2005 : ICapacities
    {
        CCapacityList PhiPnFlexuralBucklingr { get; }

        CCapacityList PhiPnFlexuralBucklingt { get; }

        CCapacityList PhiPnTorsionalOrFlexuralTorsionalBuckling { get; }
    }
}
