/*
 * Bending capacity lists under the shared capacities contract: a laterally supported resistance
 * for each axis (r and t), an unsupported resistance in N.mm, and a list named MrCorrected.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  public interface IBendingCapacities09 : ICapacities
  {
    CCapacityList MrLaterallySupportedr { get; }

    CCapacityList MrLaterallySupportedt { get; }

    /// <summary>
    /// In N.mm
    /// </summary>
    CCapacityList MrLaterallyUnsupported { get; }

    CCapacityList MrCorrected { get; }
  }
}
