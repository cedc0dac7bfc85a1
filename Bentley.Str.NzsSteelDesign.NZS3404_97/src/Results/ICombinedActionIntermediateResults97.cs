/*
 * Exposes five read-only intermediate lists for combined actions, PhiMcr, PhiMtr, Alphabc, Gamma
 * and PhiNos, none of them split into r/t pairs.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface ICombinedActionIntermediateResults97
  {
    CIntermediateResultList PhiMcr { get; }
    CIntermediateResultList PhiMtr { get; }
    CIntermediateResultList Alphabc { get; }
    CIntermediateResultList Gamma { get; }
    CIntermediateResultList PhiNos { get; }
  }
}
