/*
 * Stores three flags for single-angle member checks and has no logic of its own: eccentricity is
 * considered by default, while planar truss and short-leg connection both start off.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    public class CSingleAngleMemberDesignCriteria:ISingleAngleMemberDesignCriteria19
    {
        private bool mConsiderEccentricity = true;
        public bool ConsiderEccentricity 
        {
            get
            {
                return mConsiderEccentricity;
            }
            set
            {
                mConsiderEccentricity = value;
            }
        }
        private bool mIsPlanarTruss = false;
        public bool IsPlanarTruss
        {
            get
            {
                return mIsPlanarTruss;
            }
            set
            {
                mIsPlanarTruss = value;
            }
        }
        /// <summary>
        /// Set independently of the other two flags; nothing here ties them together or checks
        /// combinations.
        /// </summary>
        private bool mIsShortLegConnected = false;
        public bool IsShortLegConnected
        {
            get
            {
                return mIsShortLegConnected;
            }
            set
            {
                mIsShortLegConnected = value;
            }
        }
    }
}
