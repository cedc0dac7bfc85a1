/*
 * Exposes combined-action capacity lists: r/t pairs with a biaxial section entry, then PhiMor and
 * a member biaxial entry, each split into Tension and Compression variants.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface ICombinedActionCapacities97 : ICapacities
  {
    CCapacityList PhiMrr { get; }
    CCapacityList PhiMrt { get; }
    CCapacityList BiaxialBendingSection { get; }
    CCapacityList PhiMir { get; }
    CCapacityList PhiMit { get; }
    CCapacityList PhiMorTension { get; }
    CCapacityList PhiMorCompression { get; }
    CCapacityList BiaxialBendingMemberTension { get; }
    CCapacityList BiaxialBendingMemberCompression { get; }
  }
}
