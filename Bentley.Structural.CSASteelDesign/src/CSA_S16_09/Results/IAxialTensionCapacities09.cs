/*
 * Tension capacity lists for yielding and rupture, extending the shared capacities contract.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  public interface IAxialTensionCapacities09 : ICapacities
  {
    CCapacityList TrYielding { get; }

    CCapacityList TrRupture { get; }

  }
}
