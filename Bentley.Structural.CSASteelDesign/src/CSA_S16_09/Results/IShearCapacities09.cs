/*
 * Shear capacity lists for the r and t axes under the shared capacities contract.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  public interface IShearCapacities09 : ICapacities
  {
    CCapacityList Vrr { get; }

    CCapacityList Vrt { get; }

  }
}
