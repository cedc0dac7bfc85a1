/*
 * Exposes the single axial tension capacity list, PhiNt, on top of ICapacities.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IAxialTensionCapacities97 : ICapacities
  {
    CCapacityList PhiNt { get; }
  }
}
