/*
 * Exposes, read-only, what a bending check keeps. Slenderness classifications are held as plain
 * arrays, and every numeric value is held as a CIntermediateResultList, most of them in r/t pairs.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Results
{
  public interface IBendingIntermediateResults97
  {
    /// <summary>
    /// These are arrays of the enum rather than result lists, so each entry holds only a class with
    /// no attached value.
    /// </summary>
    ESlendernessClassification[] SlendernessClassificationr { get; }
    ESlendernessClassification[] SlendernessClassificationt { get; }
    CIntermediateResultList Lambdasr { get; }
    CIntermediateResultList Lambdaspr { get; }
    CIntermediateResultList Lambdasyr { get; }
    CIntermediateResultList Lambdast { get; }
    CIntermediateResultList Lambdaspt { get; }
    CIntermediateResultList Lambdasyt { get; }
    CIntermediateResultList FyrBending { get; }
    CIntermediateResultList FytBending { get; }
    CIntermediateResultList Zer { get; }
    CIntermediateResultList Msr { get; }
    /// <summary>
    /// The entries from kt down to Mbr have no r/t split, unlike the lists around them.
    /// </summary>
    CIntermediateResultList kt { get; }
    CIntermediateResultList kl { get; }
    CIntermediateResultList kr { get; }
    CIntermediateResultList Mo { get; }
    CIntermediateResultList LeBending { get; }
    CIntermediateResultList FullLateralRestraintLengthLimit { get; }
    CIntermediateResultList Alphas { get; }
    CIntermediateResultList Mbr { get; }
    CIntermediateResultList Zet { get; }
    CIntermediateResultList Mst { get; }
  }
}
