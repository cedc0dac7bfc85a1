/*
 * Exposes, read-only, the four intermediate lists kept from an axial tension check: FyTension,
 * NetAreaForTension, Nt and FuTension.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IAxialTensionIntermediateResults97
  {
    CIntermediateResultList FyTension { get; }
    CIntermediateResultList NetAreaForTension { get; }
    CIntermediateResultList Nt { get; }
    CIntermediateResultList FuTension { get; }
  }  
}
