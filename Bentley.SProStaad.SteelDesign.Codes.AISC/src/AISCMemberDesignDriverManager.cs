using System;
using System.Linq;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_10;
namespace Bentley.SProStaad.SteelDesign.Codes.AISC
{
    /// <summary>
    /// Builds the design driver for the standard edition named by the design code, passing the
    /// method and seismic flag on unchanged.
    /// </summary>
    public sealed class AISCMemberDesignDriverManager : IMemberDesignDriverManager
    {
        /// <summary>
        /// CreateMemberDesignDriver
        /// </summary>
        /// <param name="iDesignCode">It is of type DesignCodeType, and it is an integer,It is taken from IUI_STEEL_DESIGN_INPUT_XY</param>
        /// <param name="iDesignMethod">It is of type DesignMethodTypes, and it is an integer,It is taken from IUI_STEEL_DESIGN_INPUT_XY</param>
        /// <param name="iIncludeSeismic">It is of type int, It is taken from IUI_STEEL_DESIGN_INPUT_XY</param>
        /// <returns>MemberDesignDriverBase</returns>
        public MemberDesignDriverBase CreateMemberDesignDriver(int iDesignCode, int iDesignMethod, int iIncludeSeismic)
        {
            //Convert to enum
            MemberDesignEnums.DesignCodeTypes eDesignCodeType = EnumHelper.ParseEnumValue<MemberDesignEnums.DesignCodeTypes>(iDesignCode);
            // Stays null for any code other than the two editions below, since the switch has no
            // default; callers must handle a null driver.
            MemberDesignDriverBase objMemberDesignDriverBase = null;
            switch (eDesignCodeType)
            {
                // Each branch initializes the driver before returning it, with the raw integer
                // code rather than the parsed enum.
                case MemberDesignEnums.DesignCodeTypes.AISC_360_2005:
                    objMemberDesignDriverBase = new AISC36005MemberDesignDriver();
                    objMemberDesignDriverBase.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
                    break;
                case MemberDesignEnums.DesignCodeTypes.AISC_360_2010:
                    objMemberDesignDriverBase = new AISC36010MemberDesignDriver();
                    objMemberDesignDriverBase.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
                    break;
            }
            return objMemberDesignDriverBase;
        }
    }
}
