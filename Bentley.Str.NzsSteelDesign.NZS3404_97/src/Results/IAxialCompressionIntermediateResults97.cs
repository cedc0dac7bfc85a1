/*
 * Exposes, read-only, the intermediate values kept during an axial compression check, each as its
 * own CIntermediateResultList. Area and stress values come first, followed by the r/t pairs.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IAxialCompressionIntermediateResults97
  {
    CIntermediateResultList An { get; }
    CIntermediateResultList Ae { get; }
    CIntermediateResultList kf { get; }
    CIntermediateResultList FyCompression { get; }
    CIntermediateResultList FuCompression { get; }
    CIntermediateResultList Ns { get; }
    /// <summary>
    /// From ker onward every list comes as an r/t pair, except Alphab, which has no partner.
    /// </summary>
    CIntermediateResultList ker { get; }
    CIntermediateResultList ket { get; }
    CIntermediateResultList LeCompressionr { get; }
    CIntermediateResultList LeCompressiont { get; }
    CIntermediateResultList Alphab { get; }
    CIntermediateResultList Lambdanr { get; }
    CIntermediateResultList Lambdant { get; }
    CIntermediateResultList Lambdar { get; }
    CIntermediateResultList Lambdat { get; }
    CIntermediateResultList Epsilonr { get; }
    CIntermediateResultList Epsilont { get; }
    CIntermediateResultList Alphacr { get; }
    CIntermediateResultList Alphact { get; }
    CIntermediateResultList Ncr { get; }
    CIntermediateResultList Nct { get; }
  }
}
