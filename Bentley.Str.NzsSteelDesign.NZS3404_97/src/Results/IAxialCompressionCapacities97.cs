/*
 * Exposes three read-only capacity lists for axial compression: PhiNs and the r/t pair PhiNcr and
 * PhiNct.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IAxialCompressionCapacities97 : ICapacities
  {
    CCapacityList PhiNs { get; }
    CCapacityList PhiNcr { get; }
    CCapacityList PhiNct { get; }
  }
}
