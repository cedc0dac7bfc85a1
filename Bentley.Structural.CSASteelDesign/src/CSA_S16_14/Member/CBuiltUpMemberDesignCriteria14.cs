/*
 * Holds one built-up member setting, how bolts and welds are distributed, exposed through a
 * read-write property over a private field.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_14;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Member
{
    internal class CBuiltUpMemberDesignCriteria14 : Bentley.Structural.CSASteelDesign.CSA_S16_14.Member.IBuiltUpMemberDesignCriteria14
    {
        public EBoltsAndWeldsDistribution BoltsAndWeldsDistribution
        {
            get { return mBoltAndWeldDistribution; }
            set { mBoltAndWeldDistribution = value; }
        }
        /// <summary>
        /// Starts as Aligned, so an object made with the empty constructor and never set reports
        /// Aligned.
        /// </summary>
        private EBoltsAndWeldsDistribution mBoltAndWeldDistribution = EBoltsAndWeldsDistribution.Aligned;

        #region Constructor(s)

         public CBuiltUpMemberDesignCriteria14()
        {
        }

        #endregion
    }
}
