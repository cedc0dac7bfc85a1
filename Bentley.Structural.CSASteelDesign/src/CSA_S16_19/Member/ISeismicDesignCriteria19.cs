using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// Rd may be null, while both spectral acceleration ratios always hold a value.
    /// </summary>
    public interface ISeismicDesignCriteria19
    {
        ///<summary>
	    /// Force Modification factor.
	    ///</summary>
	    double? Rd { get; set; }

        ///<summary>
	    /// Member Type Beam or Column.
	    ///</summary>
	    EMemberType MemberType { get; set; }

        double ShortPeriodSpectralAccelerationRatio { get; set; }

        double OneSecondSpectralAccelerationRatio { get; set; }
    }
}
