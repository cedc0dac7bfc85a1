/*
 * Adds two tension capacity lists to ICapacities: PhiPnt and its tensile-rupture counterpart.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    public interface IAxialTensionCapacities2005 : ICapacities
    {
        CCapacityList PhiPnt { get; }

        CCapacityList PhiPntTensileRupture { get; }
    }
}
