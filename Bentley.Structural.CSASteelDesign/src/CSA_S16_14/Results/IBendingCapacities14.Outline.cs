/*
 * Extends ICapacities with four read-only bending capacity lists: laterally supported for each
 * suffix, unsupported, and corrected.
 */
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IBendingCapacities14 : ICapacities
    {
        CCapacityList MrLaterallySupportedr { get; }
        CCapacityList MrLaterallySupportedt { get; }
        CCapacityList MrLaterallyUnsupported { get; }
        CCapacityList MrCorrected { get; }
    }
}
