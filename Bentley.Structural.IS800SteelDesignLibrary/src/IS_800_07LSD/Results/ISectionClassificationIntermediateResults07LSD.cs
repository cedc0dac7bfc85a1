/*
 * Read-only section classification values: slenderness lists with plastic, compact and semicompact
 * limits for flange and web, a single limit for the sum-of-legs element, and classification arrays
 * for flange and web.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    using SectionClassifier;
    public interface ISectionClassificationIntermediateResults07LSD
    {
        CIntermediateResultList FlangeElementLambda { get; }
        CIntermediateResultList FlangeElementPlasticLimit { get; }
        CIntermediateResultList FlangeElementCompactLimit { get; }
        CIntermediateResultList FlangeElementSemicompactLimit { get; }

        CIntermediateResultList WebElementLambda { get; }
        CIntermediateResultList WebElementPlasticLimit { get; }
        CIntermediateResultList WebElementCompactLimit { get; }
        CIntermediateResultList WebElementSemicompactLimit { get; }

        /// <summary>
        /// Sum-of-legs has one limit list and no classification array, unlike flange and web.
        /// </summary>
        CIntermediateResultList SumOfLegsElementLambda { get; }
        CIntermediateResultList SumOfLegsElementLambdaLimit { get; }

        ESlendernessClassification[] FlangeElementClassification { get; }
        ESlendernessClassification[] WebElementClassification { get; }
    }
}
