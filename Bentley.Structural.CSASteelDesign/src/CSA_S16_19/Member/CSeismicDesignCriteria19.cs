/*
 * Holds the seismic inputs for a member: the Rd factor, a member type and two spectral
 * acceleration ratios. Each is a plain stored value with no range checks. All start at zero or the
 * enum default except Rd, which has its own fallback.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    public class CSeismicDesignCriteria19:ISeismicDesignCriteria19
    {
        private double? mRd = null;
        private double mShortPeriodSpectralAccelerationRatio = 0;
        private double mOneSecondSpectralAccelerationRatio = 0;
        private EMemberType mMemberType = default(EMemberType);
        /// <summary>
        /// Reads as 1 until a value is set, and assigning null brings that fallback back, so the
        /// getter never returns null.
        /// </summary>
        public double? Rd
        {
            get
            {
                return mRd ?? 1;
            }
            set
            {
                mRd = value;
            }
        }
        public EMemberType MemberType
        {
            get
            {
                return mMemberType;
            }
            set
            {
                mMemberType = value;
            }
        }
        public double ShortPeriodSpectralAccelerationRatio
        {
            get
            {
                return mShortPeriodSpectralAccelerationRatio;
            }
            set
            {
                mShortPeriodSpectralAccelerationRatio = value;
            }
        }
        public double OneSecondSpectralAccelerationRatio
        {
            get
            {
                return mOneSecondSpectralAccelerationRatio;
            }
            set
            {
                mOneSecondSpectralAccelerationRatio = value;
            }
        }
    }
}
