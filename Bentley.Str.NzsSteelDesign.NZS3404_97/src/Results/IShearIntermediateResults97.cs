/*
 * Exposes read-only shear intermediate lists: separate web and flange FyShear values and three
 * single alpha factors. These are followed by r/t pairs running from LambdaWp through Vvm.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IShearIntermediateResults97
  {
    CIntermediateResultList WebFyShear { get; }
    CIntermediateResultList FlangeFyShear { get; }

    CIntermediateResultList AlphaV { get; }
    CIntermediateResultList AlphaD { get; }
    CIntermediateResultList AlphaF { get; }
    CIntermediateResultList LambdaWpr { get; }
    CIntermediateResultList LambdaWpt { get; }
    CIntermediateResultList Vbr { get; }
    CIntermediateResultList Vbt { get; }
    CIntermediateResultList Vwr { get; }
    CIntermediateResultList Vwt { get; }
    CIntermediateResultList Vur { get; }
    CIntermediateResultList Vut { get; }
    CIntermediateResultList Vvr { get; }
    CIntermediateResultList Vvt { get; }
    /// <summary>
    /// ReductionFactor and Vvm each exist once per suffix, r and t, like the pairs above them.
    /// </summary>
    CIntermediateResultList ReductionFactorr { get; }
    CIntermediateResultList ReductionFactort { get; }
    CIntermediateResultList Vvmr { get; }
    CIntermediateResultList Vvmt { get; }
  }
}
