/*
 * Holds the read-only intermediate values of the compression check. They are a classification
 * array plus lists whose names match IDesignCode14 methods such as lambda, Fe, Fez and
 * SlendernessRatio.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IAxialCompressionIntermediateResults14
    {
        /// <summary>
        /// This is an array of classes, while every other member here is a CIntermediateResultList.
        /// </summary>
        IAxialCompressionClass[] SectionClassification { get; }
        CIntermediateResultList lambdaFlexuralBucklingr { get; }
        CIntermediateResultList lambdaFlexuralBucklingt { get; }
        CIntermediateResultList Fer { get; }
        CIntermediateResultList Fet { get; }
        CIntermediateResultList nFlexuralBuckling { get; }
        /// <summary>
        /// Kr, Kt, Ks, Lr, Lt and Ls share their names with the nullable overrides in
        /// IMemberDesignCriteria14.
        /// </summary>
        CIntermediateResultList Kr { get; }
        CIntermediateResultList Kt { get; }
        CIntermediateResultList Lr { get; }
        CIntermediateResultList Lt { get; }
        CIntermediateResultList SlendernessRatior { get; }
        CIntermediateResultList SlendernessRatiot { get; }
        CIntermediateResultList Ae { get; }
        CIntermediateResultList Fez { get; }
        CIntermediateResultList FeFlexuralTorsionalBuckling { get; }
        CIntermediateResultList lambdaFlexuralTorsionalBuckling { get; }
        CIntermediateResultList nFlexuralTorsionalBuckling { get; }
        CIntermediateResultList Ks { get; }
        CIntermediateResultList Ls { get; }
    }
}
