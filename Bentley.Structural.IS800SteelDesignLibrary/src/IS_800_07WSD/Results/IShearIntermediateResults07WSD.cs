using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
	/// <summary>Represents the public interface of a set of arrays of shear intermediate results for IS800-07 WSD</summary>
	public interface IShearIntermediateResults07WSD
	{
        /// <summary>Storage for the array of coefficients for buckling resistance of shear web panels, R direction.</summary>
        CIntermediateResultList Kvr { get; }

        /// <summary>Storage for the array of coefficients for buckling resistance of shear web panels, T direction.</summary>
        CIntermediateResultList Kvt { get; }

        /// <summary>Storage for the array of web shear areas, R direction.</summary>
        CIntermediateResultList Avr { get; }

        /// <summary>Storage for the array of web shear areas, T direction.</summary>
        CIntermediateResultList Avt { get; }

        /// <summary>Storage for the array of critical elastic shear buckling stress of unstiffened webs, R direction.</summary>
        CIntermediateResultList TauCREr { get; }

        /// <summary>Storage for the array of critical elastic shear buckling stress of unstiffened webs, T direction.</summary>
        CIntermediateResultList TauCREt { get; }

        /// <summary>Storage for the array of web slenderness ratios, R direction.</summary>
        CIntermediateResultList LambdaWr { get; }

        /// <summary>Storage for the array of web slenderness ratios, T direction.</summary>
        CIntermediateResultList LambdaWt { get; }

        /// <summary>Storage for the array of shear stresses in web panels, R direction.</summary>
        CIntermediateResultList Taubr { get; }

        /// <summary>Storage for the array of shear stresses in web panels, T direction.</summary>
        CIntermediateResultList Taubt { get; }

        /// <summary>Storage for the array of shear buckle force resistances, R direction.</summary>
        CIntermediateResultList Vnr { get; }

        /// <summary>Storage for the array of shear buckle force resistances, T direction.</summary>
        CIntermediateResultList Vnt { get; }

        /// <summary>Storage for the array of pure shear allow stresses, R direction.</summary>
        CIntermediateResultList AllowablePureShearStressr { get; }

        /// <summary>Storage for the array of pure shear allow stresses, T direction.</summary>
        CIntermediateResultList AllowablePureShearStresst { get; }

        /// <summary>Storage for the array of shear buckling/post buckling allow stresses, R direction.</summary>
        CIntermediateResultList AllowableShearBucklingStressr { get; }

        /// <summary>Storage for the array of shear buckling/post buckling allow stresses, T direction.</summary>
        CIntermediateResultList AllowableShearBucklingStresst { get; }
	}
}
