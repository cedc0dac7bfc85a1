/*
 * Exposes read-only seismic classification results. It holds arrays of the two-value seismic class
 * for r and for t, plus slenderness, limit and other intermediate lists.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SeismicSectionClassifier;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface ISeismicProvisionsIntermediateResults97
  {
    ESeismicSlendernessClassification[] SeismicSlendernessClassificationr { get; }
    ESeismicSlendernessClassification[] SeismicSlendernessClassificationt { get; }
    CIntermediateResultList Lambdasr { get; }
    CIntermediateResultList Lambdaer { get; }
    CIntermediateResultList Lambdast { get; }
    CIntermediateResultList Lambdaet { get; }
    CIntermediateResultList Betam { get; }
    CIntermediateResultList NoL { get; }

    /// <summary>
    /// LambdaEYC has no r/t split, like Betam and NoL.
    /// </summary>
    CIntermediateResultList LambdaEYC { get; }
  }
}
