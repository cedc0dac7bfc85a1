using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Results
{
  /// <summary>
  /// Values behind the compression capacities. The section classification is an array of class
  /// results, and every other entry is a result list. Flexural buckling values come in axis pairs,
  /// while the flexural-torsional values stand alone.
  /// </summary>
  public interface IAxialCompressionIntermediateResults09
  {
    /// <summary>
    /// Cross-section classification according to C13.3.5
    /// </summary>
    IAxialCompressionClass[] SectionClassification { get; }

    /// <summary>
    /// Slenderness factor for modified column curves
    /// </summary>
    CIntermediateResultList lambdaFlexuralBucklingr { get; }

    /// <summary>
    /// Slenderness factor for modified column curves
    /// </summary>
    CIntermediateResultList lambdaFlexuralBucklingt { get; }               

    /// <summary>
    /// Euler buckling stress in MPa [13-15]
    /// </summary>
    CIntermediateResultList Fer { get; }

    /// <summary>
    /// Euler buckling stress in MPa [13-16]
    /// </summary>
    CIntermediateResultList Fet { get; }

    /// <summary>
    /// Imperfection Factor [13-11]
    /// </summary>
    CIntermediateResultList nFlexuralBuckling { get; }                    
    
    /// <summary>
    /// Effective Length factor for minor axis
    /// </summary>
    CIntermediateResultList Kr { get; }

    /// <summary>
    /// Effective Length-factor for major axis
    /// </summary>
    CIntermediateResultList Kt { get; }

    /// <summary>
    /// Effective length for compression member in minor axis
    /// </summary>
    CIntermediateResultList Lr { get; }

    /// <summary>
    /// Effective length for compression member in major axis
    /// </summary>
    CIntermediateResultList Lt { get; }

    /// <summary>
    /// Slenderness factor
    /// [13-17, 13-18]
    /// </summary>
    CIntermediateResultList SlendernessRatior { get; }

    /// <summary>
    /// Slenderness factor
    /// [13-17, 13-18]
    /// </summary>
    CIntermediateResultList SlendernessRatiot { get; }

    /// <summary>
    /// Ae
    /// </summary>
    CIntermediateResultList Ae { get; }

    /// <summary>
    /// Fez
    /// [13-24]
    /// </summary>
    CIntermediateResultList Fez { get; }

    /// <summary>
    /// Fe
    /// [13-25]
    /// </summary>
    CIntermediateResultList FeFlexuralTorsionalBuckling { get; }

    /// <summary>
    /// Slenderness factor for modified column curves
    /// </summary>
    CIntermediateResultList lambdaFlexuralTorsionalBuckling { get; }

    /// <summary>
    /// Imperfection factor
    /// [13-19, 13-20]
    /// </summary>
    CIntermediateResultList nFlexuralTorsionalBuckling { get; }

    /// <summary>
    /// Ks
    /// </summary>
    CIntermediateResultList Ks { get; }

    /// <summary>
    /// Ls
    /// </summary>
    CIntermediateResultList Ls { get; }
  }
}
