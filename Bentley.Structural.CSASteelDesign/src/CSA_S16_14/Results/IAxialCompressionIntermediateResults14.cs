using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    /// <summary>
    /// Interface for axial compression intermediate results required for the CSA steel design implementation
    /// to access the axial compression intermediate results between the code implementation and the api 
    /// </summary>
    public interface  IAxialCompressionIntermediateResults14
    {
        /// <summary>
        /// Axial compression section classification
        /// </summary>
        IAxialCompressionClass[] SectionClassification { get; }

        #region FlexuralBuckling results
        /// <summary>
        /// Lambda flexural buckling about r axis
        /// </summary>
        CIntermediateResultList lambdaFlexuralBucklingr { get; }
        /// <summary>
        /// Lambda flexural buckling about t axis
        /// </summary>
        CIntermediateResultList lambdaFlexuralBucklingt { get; }
        /// <summary>
        /// Fe about r axis
        /// </summary>
        CIntermediateResultList Fer { get; }
        /// <summary>
        /// Fe about t axis
        /// </summary>
        CIntermediateResultList Fet { get; }
        /// <summary>
        /// N flexural buckling
        /// </summary>
        CIntermediateResultList nFlexuralBuckling { get; }
        /// <summary>
        /// Kr result
        /// </summary>
        CIntermediateResultList Kr { get; }
        /// <summary>
        /// Kt result
        /// </summary>
        CIntermediateResultList Kt { get; }
        /// <summary>
        /// Length Lr
        /// </summary>
        CIntermediateResultList Lr { get; }
        /// <summary>
        /// Length Lt
        /// </summary>
        CIntermediateResultList Lt { get; }
        /// <summary>
        /// Slenderness Ratio r.
        /// </summary>
        CIntermediateResultList SlendernessRatior { get; }
        /// <summary>
        /// Slenderness Ratio t.
        /// </summary>
        CIntermediateResultList SlendernessRatiot { get; }

        /// <summary>
        /// Effective Area Ae
        /// </summary>
        CIntermediateResultList Ae { get; }
        #endregion

        #region FlexuralTorsionalBuckling Intermediate Results
        /// <summary>
        /// lambda flexural torsional buckling
        /// </summary>
        CIntermediateResultList lambdaFlexuralTorsionalBuckling { get; }
        /// <summary>
        /// Fez
        /// </summary>
        CIntermediateResultList Fez { get; }
        /// <summary>
        /// Fe flexural torsional buckling
        /// </summary>
        CIntermediateResultList FeFlexuralTorsionalBuckling { get; }
        /// <summary>
        /// n flexural torsional buckling
        /// </summary>
        CIntermediateResultList nFlexuralTorsionalBuckling { get; }
        /// <summary>
        /// Cr flexural  torsional buckling end factor
        /// </summary>
        CIntermediateResultList Ks { get; }
        /// <summary>
        /// Length Ls
        /// </summary>
        CIntermediateResultList Ls { get; }
        #endregion
    }
}
