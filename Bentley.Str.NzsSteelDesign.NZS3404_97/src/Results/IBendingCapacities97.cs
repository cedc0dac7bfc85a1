/*
 * Exposes three bending capacity lists: PhiMbr and the r/t pair PhiMsr and PhiMst.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IBendingCapacities97 : ICapacities
  {
    CCapacityList PhiMbr { get; }
    CCapacityList PhiMsr { get; }
    CCapacityList PhiMst { get; }
  }
}
