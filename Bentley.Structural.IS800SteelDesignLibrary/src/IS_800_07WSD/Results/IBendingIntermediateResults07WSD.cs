using System;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>Represents the public interface of a set of arrays of moment resistance capacities for the governing code-checking load combination</summary>
    public interface IBendingIntermediateResults07WSD
    {
		/// <summary>Array of flange element classifications.</summary>
        ESlendernessClassification[] FlangeElementClassification { get; }
		/// <summary>Storage for the array of flange element slenderness ratios, hf/tf.</summary>
        CIntermediateResultList FlangeElementLambda { get; }
		/// <summary>Storage for the array of plastic limit criteria against which the flange element is checked</summary>
        CIntermediateResultList FlangeElementLambdaPlasticLimit { get; }
		/// <summary>Storage for the array of compact limit criteria against which the flange element is checked</summary>
        CIntermediateResultList FlangeElementLambdaCompactLimit { get; }
		/// <summary>Storage for the array of semi-compact limit criteria against which the flange element is checked</summary>
        CIntermediateResultList FlangeElementLambdaSemicompactLimit { get; }

		/// <summary>Array of web element classifications.</summary>
        ESlendernessClassification[] WebElementClassification { get; }
		/// <summary>Storage for the array of web element slenderness ratios, d/tw.</summary>
        CIntermediateResultList WebElementLambda { get; }
		/// <summary>Storage for the array of plastic limit criteria against which the web element is checked</summary>
        CIntermediateResultList WebElementLambdaPlasticLimit { get; }
		/// <summary>Storage for the array of compact limit criteria against which the web element is checked</summary>
        CIntermediateResultList WebElementLambdaCompactLimit { get; }
		/// <summary>Storage for the array of semi-compact limit criteria against which the web element is checked</summary>
        CIntermediateResultList WebElementLambdaSemicompactLimit { get; }

		/// <summary>Storage for the array of effective elastic section moduli of the compression flange.</summary>
        CIntermediateResultList ZerEffectiveElasticSectionModulusCompFlange { get; }
		/// <summary>Storage for the array of effective elastic section moduli of the tension flange.</summary>
        CIntermediateResultList ZerEffectiveElasticSectionModulusTenFlange { get; }
		/// <summary>Storage for the array of effective plastic section moduli.</summary>
        CIntermediateResultList ZprEffectivePlasticSectionModulus { get; }
		/// <summary>Storage for the array of effective elastic section moduli of the compression flange, corrected for tf/tw effects.</summary>
        CIntermediateResultList ZetEffectiveElasticSectionModulusCompFlange { get; }
		/// <summary>Storage for the array of effective elastic section moduli of the tension flange, corrected for tf/tw effects.</summary>
        CIntermediateResultList ZetEffectiveElasticSectionModulusTenFlange { get; }

		/// <summary>Storage for the array of sect 8.2.2(h) effective plastic section modulii.</summary>
        CIntermediateResultList Betabr { get; }

		/// <summary>Storage for the array of effective lengths for LT buckling of individual beam segments</summary>
        CIntermediateResultList L_LT { get; }
		/// <summary>Storage for the array of critical moments for elastic LT buckling of individual beam segments</summary>
        CIntermediateResultList McrElasticCriticalMoment { get; }
		/// <summary>Storage for the array of non-dimensional slenderness ratios for LT buckling of individual beam segments</summary>
        CIntermediateResultList LambdaLT { get; }
		/// <summary>Storage for the array of imperfection parameters for LT buckling of individual beam segments</summary>
        CIntermediateResultList AlphaLT { get; }
		/// <summary>Storage for the array of sect 8.2.2(f) Phi_LT parameter</summary>
        CIntermediateResultList PhiLT { get; }
		/// <summary>Storage for the array of stability reduction factors for lateral torsional buckling of the member</summary>
        CIntermediateResultList ChiLT { get; }

		/// <summary>Storage for the array of flexural allowable compressive stresses</summary>
        CIntermediateResultList FbdDesignBedingCompressiveStress { get; }

        /// <summary>Storage for the array of limiting value of the slenderness ratio in bending due to elemental flange/web slenderness</summary>
        CIntermediateResultList Mdr { get; }
    }
}
