using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// Classifications are arrays of IFlexuralCompressionClass, each with its ratio, class and
    /// three limits. The pairs Ser/Set, Myer/Myet and Mpr/Mpt split the same quantity between the
    /// two axes.
    /// </summary>
    public interface IBendingIntermediateResults19
    {
        ///<summary>
	    /// Gets flange section class with respect to Mr ( bending around r axis)(For elastic range only)
	    ///</summary>
	    Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass[] FlangeClassificationrr { get; }
        /// <summary>
        /// t-axis counterpart of FlangeClassificationrr.
        /// </summary>
        Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass[] FlangeClassificationtt { get; }

        ///<summary>
	    /// Gets the web section class.
	    ///</summary>
	    Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass[] WebClassification { get; }

        ///<summary>
	    /// Gets section class with respect to Mr ( bending around r axis)(For elastic range only)
	    ///</summary>
	    Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass[] SectionClassificationrr { get; }
        /// <summary>
        /// t-axis counterpart of SectionClassificationrr.
        /// </summary>
        Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass[] SectionClassificationtt { get; }

        ///<summary>
	    /// Request top flange Unsupported length parameter.
	    ///</summary>
	    CIntermediateResultList LbTop { get; }

        ///<summary>
	    /// Request Bottom flange Unsupported length parameter.
	    ///</summary>
	    CIntermediateResultList LbBot { get; }

        ///<summary>
	    /// Request Mu parameter.
	    ///</summary>
	    CIntermediateResultList Mu { get; }

        ///<summary>
	    /// Request Myr parameter.
	    ///</summary>
	    CIntermediateResultList Myr { get; }

        ///<summary>
	    /// Request Lyr parameter.
	    ///</summary>
	    CIntermediateResultList Lyr { get; }

        ///<summary>
	    /// Request Lu parameter.
	    ///</summary>
	    CIntermediateResultList Lu { get; }

        ///<summary>
	    /// Request rt parameter.
	    ///</summary>
	    CIntermediateResultList rt { get; }

        ///<summary>
	    /// Request betax parameter.
	    ///</summary>
	    CIntermediateResultList betax { get; }

        ///<summary>
	    /// Request omega2 parameter.
	    ///</summary>
	    CIntermediateResultList omega2 { get; }

        ///<summary>
	    /// Request omega3 parameter.
	    ///</summary>
	    CIntermediateResultList omega3 { get; }

        ///<summary>
	    /// Gets the slenderness ratio for beam subjected to bending about one axis.
	    ///</summary>
	    CIntermediateResultList Ser { get; }

        ///<summary>
	    /// Gets the slenderness ratio for beam subjected to bending about another axis.
	    ///</summary>
	    CIntermediateResultList Set { get; }

        ///<summary>
	    /// Gets the yielding moment of the beam section in major axis.
	    ///</summary>
	    CIntermediateResultList Myer { get; }

        ///<summary>
	    /// Gets the yielding moment of the beam section in minor axis.
	    ///</summary>
	    CIntermediateResultList Myet { get; }

        ///<summary>
	    /// Inelastic buckling capacities in major axis.
	    ///</summary>
	    CIntermediateResultList Mpr { get; }

        ///<summary>
	    /// Inelastic buckling capacities in minor axis.
	    ///</summary>
	    CIntermediateResultList Mpt { get; }

        ///<summary>
	    /// Get the Itc.
	    ///</summary>
	    CIntermediateResultList Itc { get; }
        CIntermediateResultList Itt { get; }

        ///<summary>
	    /// Get the CW factor.
	    ///</summary>
	    CIntermediateResultList CW { get; }

        ///<summary>
	    /// Get the X factor.
	    ///</summary>
	    CIntermediateResultList X { get; }

        ///<summary>
	    /// Get the CH factor.
	    ///</summary>
	    CIntermediateResultList CH { get; }

        ///<summary>
	    /// Get the CB factor.
	    ///</summary>
	    CIntermediateResultList CB { get; }
    }
}
