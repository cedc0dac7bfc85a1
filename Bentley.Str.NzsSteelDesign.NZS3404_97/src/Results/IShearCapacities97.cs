/*
 * Exposes shear capacity lists as two r/t pairs, PhiVv and PhiVvm.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IShearCapacities97 : ICapacities
  {
    CCapacityList PhiVvr { get; }
    CCapacityList PhiVvt { get; }

    CCapacityList PhiVvmr { get; }
    CCapacityList PhiVvmt { get; }
  }
}
