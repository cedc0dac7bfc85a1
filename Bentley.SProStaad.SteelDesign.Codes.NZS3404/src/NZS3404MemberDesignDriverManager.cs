/*
 * Picks the member design driver for a numeric design code. The integer is parsed into
 * DesignCodeTypes, and only NZS3404_97 yields a driver, which is initialized with all three
 * arguments. Any other code returns null.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404
{
    using Common;
    using Common.Helpers;

    public sealed class NZS3404MemberDesignDriverManager : IMemberDesignDriverManager
    {
        public MemberDesignDriverBase CreateMemberDesignDriver(int iDesignCode, int iDesignMethod, int iIncludeSeismic)
        {
            MemberDesignEnums.DesignCodeTypes code = EnumHelper.ParseEnumValue<MemberDesignEnums.DesignCodeTypes>(iDesignCode);
            MemberDesignDriverBase obj = null;

            if (code == MemberDesignEnums.DesignCodeTypes.NZS3404_97) {
                obj = new NZS3404_97.NZS340497MemberDesignDriver();
                obj.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic);
            }
            return obj;
        }
    }
}
