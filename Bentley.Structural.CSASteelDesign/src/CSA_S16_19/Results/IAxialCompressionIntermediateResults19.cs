using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// Compression intermediate values. The r and t suffixes mark the axis, and the names without a
    /// suffix belong to the flexural-torsional case. Each value is a result list, not a single
    /// number.
    /// </summary>
    public interface IAxialCompressionIntermediateResults19
    {
        ///<summary>
	    /// Get the Section Class of each element in a angle.
	    ///</summary>
	    Bentley.Structural.CSASteelDesign.SectionClassifier.IAxialCompressionClass[] SectionClassification { get; }

        ///<summary>
	    /// Request euler buckling r-axis parameter.
	    ///</summary>
	    CIntermediateResultList Fer { get; }

        ///<summary>
	    /// Request lambda flexural buckling r-axis parameter.
	    ///</summary>
	    CIntermediateResultList lambdaFlexuralBucklingr { get; }

        ///<summary>
	    /// Request lambda flexural buckling t-axis parameter.
	    ///</summary>
	    CIntermediateResultList lambdaFlexuralBucklingt { get; }

        ///<summary>
	    /// Request euler buckling t-axis parameter.
	    ///</summary>
	    CIntermediateResultList Fet { get; }

        ///<summary>
	    /// Request nFlexuralBuckling parameter.
	    ///</summary>
	    CIntermediateResultList nFlexuralBuckling { get; }

        ///<summary>
	    ///  r-axis effective slenderness ratio
	    ///</summary>
	    CIntermediateResultList Kr { get; }

        ///<summary>
	    /// t-axis effective slenderness ratio
	    ///</summary>
	    CIntermediateResultList Kt { get; }

        ///<summary>
	    /// r-axis unsupported length
	    ///</summary>
	    CIntermediateResultList Lr { get; }

        ///<summary>
	    /// t-axis unsupported length
	    ///</summary>
	    CIntermediateResultList Lt { get; }

        ///<summary>
	    /// r-axis slenderness ratio
	    ///</summary>
	    CIntermediateResultList SlendernessRatior { get; }

        ///<summary>
	    /// t-axis slenderness ratio
	    ///</summary>
	    CIntermediateResultList SlendernessRatiot { get; }

        ///<summary>
	    /// Request Ae parameter.
	    ///</summary>
	    CIntermediateResultList Ae { get; }

        ///<summary>
	    /// Request Fez parameter.
	    ///</summary>
	    CIntermediateResultList Fez { get; }

        ///<summary>
	    /// Request Fe parameter.
	    ///</summary>
	    CIntermediateResultList Fe { get; }

        ///<summary>
	    /// Request lambda flexural torsional buckling parameter.
	    ///</summary>
	    CIntermediateResultList lambdaFlexuralTorsionalBuckling { get; }

        ///<summary>
	    /// Request nFlexuralTorsionalBuckling parameter.
	    ///</summary>
	    CIntermediateResultList nFlexuralTorsionalBuckling { get; }
        /// <summary>
        /// Counterparts of the Ks and Ls inputs in IMemberDesignCriteria19, reported as result
        /// lists.
        /// </summary>
        CIntermediateResultList Ks { get; }
        CIntermediateResultList Ls { get; }
    }
}
