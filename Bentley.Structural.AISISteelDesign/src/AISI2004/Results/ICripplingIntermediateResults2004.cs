/*
 * Holds the read-only intermediate lists of a web crippling check. These are the nominal strength,
 * the bearing length, the C, CR, CN and Ch coefficients, an R-by-t limit and a factor of safety.
 */
using Designer=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface ICripplingIntermediateResults2004
    {
        Designer.CIntermediateResultList PnWebCrippling {get; }

        Designer.CIntermediateResultList NbearingLength { get; }

        Designer.CIntermediateResultList CoefficientC { get; }

        Designer.CIntermediateResultList CoefficientCR { get; }

        Designer.CIntermediateResultList CoefficientCN { get; }

        Designer.CIntermediateResultList CoefficientCh { get; }

        Designer.CIntermediateResultList R_by_t_Limit { get; }

        Designer.CIntermediateResultList FactorOfSafety { get; }

    }
}
