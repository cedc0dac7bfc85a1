/*
 * Exposes read-only moment amplification intermediate lists, all in r/t pairs. Deltab, Deltas, cm,
 * Nomb and Mamp each appear once per suffix, which gives ten lists in total.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IMomentAmplificationIntermediateResults97
  {
    CIntermediateResultList Deltabr { get; }
    CIntermediateResultList Deltabt { get; }
    CIntermediateResultList Deltasr { get; }
    CIntermediateResultList Deltast { get; }
    CIntermediateResultList cmr { get; }
    CIntermediateResultList cmt { get; }
    CIntermediateResultList Nombr { get; }
    CIntermediateResultList Nombt { get; }
    CIntermediateResultList Mampr { get; }
    CIntermediateResultList Mampt { get; }
  }
}
