/*
 * Holds three settable switches for single-angle member design, with no validation or derived
 * values.
 */
namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member {
    public class CSingleAngleMemberDesignCriteria : ISingleAngleMemberDesignCriteria09 {
        /// <summary>
        /// Starts as true, so eccentricity is considered unless a caller turns it off.
        /// </summary>
        private bool mConsiderEccentricity = true;
        private bool mIsPlanarTruss;
        private bool mIsShortLegConnected;
        public bool ConsiderEccentricity { get { return mConsiderEccentricity; } set { mConsiderEccentricity = value; } }
        public bool IsPlanarTruss { get { return mIsPlanarTruss; } set { mIsPlanarTruss = value; } }
        public bool IsShortLegConnected { get { return mIsShortLegConnected; } set { mIsShortLegConnected = value; } }
    }
}
