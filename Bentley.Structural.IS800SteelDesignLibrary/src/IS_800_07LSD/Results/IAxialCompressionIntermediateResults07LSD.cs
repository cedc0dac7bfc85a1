/*
 * Exposes, as read-only properties, the intermediate values recorded by an axial compression
 * check. Flange, web and sum-of-legs slenderness each have a classification array beside lists of
 * ratios and limits. The buckling quantities come in pairs whose names end in r and t, with a
 * separate set ending in FTB. Nothing here computes a value; an implementing class fills them and
 * callers only read.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface IAxialCompressionIntermediateResults07LSD
    {
        /// <summary>
        /// Classification is held in a plain array, unlike the ratios and limits beside it, which
        /// use CIntermediateResultList.
        /// </summary>
        ESlendernessClassification[] FlangeElementClassification { get; }

        CIntermediateResultList FlangeElementLambda { get; }

        CIntermediateResultList FlangeElementLambdaLimit { get; }

        ESlendernessClassification[] WebElementClassification { get; }

        CIntermediateResultList WebElementLambda { get; }

        CIntermediateResultList WebElementLambdaLimit { get; }

        ESlendernessClassification[] SumOfLegsElementClassification { get; }

        CIntermediateResultList SumOfLegsElementLambda { get; }

        CIntermediateResultList SumOfLegsElementLambdaLimit { get; }

        /// <summary>
        /// Ae is a single list, not split into r and t variants like the buckling quantities that
        /// follow.
        /// </summary>
        CIntermediateResultList Ae { get; }

        EBucklingClass[] BucklingClassZ { get; }

        EBucklingClass[] BucklingClassY { get; }

        CIntermediateResultList Kr { get; }

        CIntermediateResultList Kt { get; }

        CIntermediateResultList UnbracedLengthr { get; }

        CIntermediateResultList UnbracedLengtht { get; }

        CIntermediateResultList EffectiveSlendernessr { get; }

        CIntermediateResultList EffectiveSlendernesst { get; }

        CIntermediateResultList FccEulerBucklingStressr { get; }

        CIntermediateResultList FccEulerBucklingStresst { get; }

        CIntermediateResultList LambdaNonDimensionalEffectiveSlendernessRatior { get; }

        CIntermediateResultList LambdaNonDimensionalEffectiveSlendernessRatiot { get; }

        CIntermediateResultList AlphaImperfectionFactorr { get; }

        CIntermediateResultList AlphaImperfectionFactort { get; }

        CIntermediateResultList Phir { get; }

        CIntermediateResultList Phit { get; }

        CIntermediateResultList FcdDesignCompressiveStressr { get; }

        CIntermediateResultList FcdDesignCompressiveStresst { get; }

        /// <summary>
        /// k1, k2, k3 and the three Lambda_ properties below have no r or t pair, unlike the
        /// members above them.
        /// </summary>
        CIntermediateResultList k1 { get; }

        CIntermediateResultList k2 { get; }

        CIntermediateResultList k3 { get; }

        CIntermediateResultList Lambda_vv { get; }

        CIntermediateResultList Lambda_phi { get; }

        CIntermediateResultList Lambda_e { get; }

        EBucklingClass[] BucklingClassFTB { get; }

        CIntermediateResultList AlphaImperfectionFactorFTB { get; }

        CIntermediateResultList PhiFTB { get; }

        CIntermediateResultList FcdDesignCompressiveStressFTB { get; }
    }
}
