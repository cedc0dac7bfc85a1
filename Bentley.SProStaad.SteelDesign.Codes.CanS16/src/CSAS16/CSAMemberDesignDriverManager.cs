/*
 * Turns an integer design-code value into a member design driver for one of three CSA S16
 * editions. The matching edition's driver is constructed and then initialized with the same code,
 * method and seismic integers before it is returned, so the caller gets a driver that is already
 * set up.
 */
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09;
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_14;
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
namespace Bentley.SProStaad.SteelDesign.Codes.CSAS16
{
    public sealed class CSAMemberDesignDriverManager : IMemberDesignDriverManager
    {
        #region IMemberDesignDriverManager Members

        /// <summary>
        /// Creates Member Design Driver for the CSA codes (CSA S16-09, CSA S16-14 and CSA S16-19).
        /// </summary>
        /// <param name="iDesignCode">Design code.</param>
        /// <param name="iDesignMethod">Code for design method (ASD/LRFD/Working stress).</param>
        /// <param name="iIncludeSeismic">Integer for Seismic design.</param>
        /// <returns>Steel Member Design Driver</returns>
        public MemberDesignDriverBase CreateMemberDesignDriver(int iDesignCode, int iDesignMethod, int iIncludeSeismic)
        {
            // The integer becomes an enum only to choose the edition; the raw integer is still
            // what Initialize receives.
            MemberDesignEnums.DesignCodeTypes designCodeType = EnumHelper.ParseEnumValue<MemberDesignEnums.DesignCodeTypes>(iDesignCode);
            MemberDesignDriverBase desDriver = null;

            // Any design code other than these three CSA editions matches no case, so desDriver
            // stays null and null is returned; callers must check for it.
            switch (designCodeType)
            {
                case MemberDesignEnums.DesignCodeTypes.CSAS16_09:
                    desDriver = new CSAS1609MemberDesignDriver();
                    desDriver.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
                    break;

                case MemberDesignEnums.DesignCodeTypes.CSAS16_14:
                    desDriver = new CSAS1614MemberDesignDriver();
                    desDriver.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
                    break;

                case MemberDesignEnums.DesignCodeTypes.CSAS16_19:
                    desDriver = new CSAS1619MemberDesignDriver();
                    desDriver.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
                    break;
            }

            return desDriver;
        }
        #endregion
    }
}
