/*
 * Holds the slenderness limits from section classification as two capacity lists: flange at slot 0
 * and web at slot 1. The slot count of 2 is handed to the base together with the force count.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    internal class SectionClassificationCapacities07WSD : CCapacities, ISectionClassificaionCapacities07WSD
    {
		private const int SEC_CLASS_FLANGE_SLENDERLIMIT = 0;
		private const int SEC_CLASS_WEB_SLENDERLIMIT = 1;
		private const int SEC_CLASS_COUNT = 2;

		public SectionClassificationCapacities07WSD(int forceCount) : base(forceCount,SEC_CLASS_COUNT)
        {
		}


        #region ISectionClassificaionCapacities07WSD Members

        public CCapacityList FlangeSlenderLimit
        {
            get { return base[SEC_CLASS_FLANGE_SLENDERLIMIT]; }
        }

        public CCapacityList WebSlenderLimit
        {
            get { return base[SEC_CLASS_WEB_SLENDERLIMIT]; }
        }

        #endregion
    }
}
