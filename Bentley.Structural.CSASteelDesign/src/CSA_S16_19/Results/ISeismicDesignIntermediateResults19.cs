using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// MaximumSectionClassForMomentFrame is a plain ESectionClass array, not a result list like the
    /// other members. Cr is the only member with a stated unit, kN. Each Maximum value sits beside
    /// the computed value of the same name.
    /// </summary>
    public interface ISeismicDesignIntermediateResults19
    {
        ///<summary>
	    /// Maximum section class for moment frame (beam).
	    ///</summary>
	    ESectionClass[] MaximumSectionClassForMomentFrame { get; }

        ///<summary>
	    /// Probable yield stress.
	    ///</summary>
	    CIntermediateResultList ProbableYieldStress { get; }

        ///<summary>
	    /// Minimum Probable yield stress.
	    ///</summary>
	    CIntermediateResultList MinimumProbableYieldStress { get; }

        ///<summary>
	    /// Maximun factored axial load.
	    ///</summary>
	    CIntermediateResultList MaximumFactoredAxialLoad { get; }

        ///<summary>
	    /// K factor equal to 1 if has no lateral torsional restraint.
	    ///</summary>
	    CIntermediateResultList k { get; }

        ///<summary>
	    /// Get the Lcr.
	    ///</summary>
	    CIntermediateResultList Lcr { get; }

        ///<summary>
	    /// Maximun slenderness ratio.
	    ///</summary>
	    CIntermediateResultList MaximumSlendernessRatio { get; }

        ///<summary>
	    /// Maximun slenderness ratio of individual part.
	    ///</summary>
	    CIntermediateResultList MaximumSlendernessRatioOfIndividualPart { get; }

        ///<summary>
	    /// Slenderness ratio of individual part.
	    ///</summary>
	    CIntermediateResultList SlendernessRatioOfIndividualPart { get; }

        ///<summary>
	    /// Maximun width to thickness ratio.
	    ///</summary>
	    CIntermediateResultList MaximumWidthToThicknessRatio { get; }

        ///<summary>
	    /// Probable tensile resistance of axial load force.
	    ///</summary>
	    CIntermediateResultList ProbableTensileResistance { get; }

        ///<summary>
	    /// Axial compressive strength contribution, kN.
	    ///</summary>
	    CIntermediateResultList Cr { get; }

        ///<summary>
	    /// Compressive resistance of the brace.
	    ///</summary>
	    CIntermediateResultList ProbableCompressiveResistance { get; }

        ///<summary>
	    /// Post-Buckling compression resistance.
	    ///</summary>
	    CIntermediateResultList ProbablePostBucklingCompressiveResistance { get; }
    }
}
