using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;

namespace Bentley.SProStaad.SteelDesign.Codes.AISI2016
{    
    /// <summary>
    /// Implements the complete design for each steel member
    /// </summary>
    public sealed class AISI2016MemberDesignDriverManager : IMemberDesignDriverManager
    {
        /// <summary>
        /// Creates the Member Design Driver
        /// </summary>
        /// <param name="iDesignCode">specific codetype context</param>
        /// <param name="iDesignMethod">indicates the design method</param>
        /// <param name="iIncludeSeismic">indicates if seismic provisions are to be included</param>
        public MemberDesignDriverBase CreateMemberDesignDriver(int iDesignCode, int iDesignMethod, int iIncludeSeismic)
        {
            MemberDesignEnums.DesignCodeTypes DesignCodeType = EnumHelper.ParseEnumValue<MemberDesignEnums.DesignCodeTypes>(iDesignCode);
            MemberDesignDriverBase oDriver = null;
            // Only AISI_2016 yields a driver; any other parsed code falls through and null is
            // returned, so callers must check the result.
            switch (DesignCodeType)
            {
                case MemberDesignEnums.DesignCodeTypes.AISI2016:
                    oDriver = new AISI2016MemberDesignDriver();                           
                    // The driver receives the raw integer code, method and seismic flag, not the
                    // parsed enum value.
                    oDriver.Initialize(iDesignCode, iDesignMethod, iIncludeSeismic); 
                    break;
            }
            return oDriver;
        }
    }
}
