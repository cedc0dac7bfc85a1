using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// The laterally supported resistance comes per axis. The laterally unsupported and corrected
    /// values carry no axis suffix.
    /// </summary>
    public interface IBendingCapacities19 : ICapacities
    {
        ///<summary>
	    /// Bending around shear center r-axis in Flange Local Buckling case.
	    ///</summary>
	    CCapacityList MrLaterallySupportedr { get; }

        ///<summary>
	    /// Bending around shear center t-axis in Flange Local Buckling case.
	    ///</summary>
	    CCapacityList MrLaterallySupportedt { get; }

        ///<summary>
	    /// Bending around shear center r-axis. Lateral bracing effect evaluated in Lateral Torsional Buckling case.
	    ///</summary>
	    CCapacityList MrLaterallyUnsupported { get; }

        ///<summary>
	    /// Correction in lateral buckling case.
	    ///</summary>
	    CCapacityList MrCorrected { get; }
    }
}
