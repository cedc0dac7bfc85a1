using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
	/// <summary>
	/// Represents the public interface of the arrays of shear capacity checks.
	/// </summary>
	public interface IShearCapacities07WSD : ICapacities
	{		
        /// <summary> Governing capacity for the shear due to shear stresses in the web, in the R dir</summary>
        CCapacityList AllowShearStressR { get; }

        /// <summary> Governing capacity for the shear due to shear stresses in the web, in the T dir</summary>
        CCapacityList AllowShearStressT { get; }
	}
}
