/*
 * Picks the IS 800 member design driver for a numeric design code. The integer is parsed into a
 * DesignCodeTypes value, and each of the two IS 800 2007 members gets its own driver type. That
 * driver is initialized with the same three integers before it is returned, and any other code
 * yields null, so callers must check for null before use.
 */
using Bentley.SProStaad.SteelDesign.Common;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800
{
    public sealed class IS800MemberDesignDriverManager : IMemberDesignDriverManager
    {
        /// <summary>
        /// Create Driver
        /// </summary>
        /// <param name="iDesignCode"> Design Code</param>
        /// <param name="iDesignMethod"> Design Method</param>
        /// <param name="iIncludeSeismic"> Seismic </param>
        /// <returns></returns>
        public MemberDesignDriverBase CreateMemberDesignDriver(int iDesignCode, int iDesignMethod, int iIncludeSeismic)
        {
            // Only the parsed enum decides which driver is built; the raw integer is still the
            // value later handed to Initialize.
            MemberDesignEnums.DesignCodeTypes memberDesignCodeType = Common.Helpers.EnumHelper.ParseEnumValue<MemberDesignEnums.DesignCodeTypes>(iDesignCode);
            MemberDesignDriverBase memberDesignDriverBase;
            switch (memberDesignCodeType)
            {
                case MemberDesignEnums.DesignCodeTypes.IS_800_2007_LSD:
                    {
                        memberDesignDriverBase = new IS800LSD.IS800LSDMemberDesignDriver();
                        // A new instance is made on every call and initialized before it leaves
                        // this method, so drivers from separate calls share no state here.
                        memberDesignDriverBase.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
                    }
                    break;

                case MemberDesignEnums.DesignCodeTypes.IS_800_2007_WSD:
                    {
                        memberDesignDriverBase = new IS800WSD.IS800WSDMemberDesignDriver();
                        memberDesignDriverBase.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
                    }
                    break;

                default:
                    {
                        // Any other design code gets no driver and no Initialize call, and the
                        // caller receives null.
                        memberDesignDriverBase = null;
                    }
                    break;
            }
            return memberDesignDriverBase;
        }
    }
}
