/*
 * Holds the seismic inputs for a member check: the Rd factor, the member type and two spectral
 * acceleration ratios. None of them is validated.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member {
    public class CSeismicDesignCriteria09 : ISeismicDesignCriteria09 {
        private double? mRd;
        private double mShortPeriodSpectralAccelerationRatio;
        private double mOneSecondSpectralAccelerationRatio;
        private EMemberType mMemberType;
        /// <summary>
        /// Reads back as 1 while unset or set to null, so callers never get null even though the
        /// property is nullable.
        /// </summary>
        public double? Rd { get { return mRd ?? 1; } set { mRd = value; } }
        public EMemberType MemberType { get { return mMemberType; } set { mMemberType = value; } }
        public double ShortPeriodSpectralAccelerationRatio { get { return mShortPeriodSpectralAccelerationRatio; } set { mShortPeriodSpectralAccelerationRatio = value; } }
        public double OneSecondSpectralAccelerationRatio { get { return mOneSecondSpectralAccelerationRatio; } set { mOneSecondSpectralAccelerationRatio = value; } }
    }
}
