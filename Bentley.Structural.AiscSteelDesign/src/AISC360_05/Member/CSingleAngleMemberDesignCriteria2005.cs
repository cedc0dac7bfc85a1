/*
 * Holds plain settings for a single-angle member design, exposed through
 * ISingleAngleMemberDesignCriteria2005. Each property reads and writes its own backing field and
 * does no checks.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    public class CSingleAngleMemberDesignCriteria2005 : ISingleAngleMemberDesignCriteria2005
    {

        /// <summary>
        /// Starts true, while the other two flags start false and LoadPointOfApplication starts at
        /// its enum's zero value.
        /// </summary>
        private bool mConsiderEccentricity = true;
        public bool ConsiderEccentricity
        {
            get { return mConsiderEccentricity; }
            set { mConsiderEccentricity = value; }
        }

        private bool mIsPlanarTruss;
        public bool IsPlanarTruss
        {
            get { return mIsPlanarTruss; }
            set { mIsPlanarTruss = value; }
        }

        private bool mIsShortLegConnected;
        public bool IsShortLegConnected
        {
            get { return mIsShortLegConnected; }
            set { mIsShortLegConnected = value; }
        }

        private ELoadPointOfApplication mLoadPointOfApplication;
        public ELoadPointOfApplication LoadPointOfApplication
        {
            get { return mLoadPointOfApplication; }
            set { mLoadPointOfApplication = value; }
        }
    }
}
