/*
 * Exposes an r/t pair of BetamForMomentAmplification lists and a single Alpham list, all
 * read-only.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IForcesResult97
  {
    CIntermediateResultList BetamForMomentAmplificationr { get; }
    CIntermediateResultList BetamForMomentAmplificationt { get; }
    CIntermediateResultList Alpham { get; }
  }
}
