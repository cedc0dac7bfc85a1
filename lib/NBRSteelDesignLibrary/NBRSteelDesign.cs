using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Member;

namespace NBRSteelDesignLibrary
{
    /// <summary>
    /// Entry point of the library: the design codes it holds.
    /// </summary>
    public static class NBRSteelDesign
    {
        /// <summary>
        /// ABNT NBR 8800:2008, limit states with the resistance factors of 4.8.2 (γa1 = 1.10,
        /// γa2 = 1.35).
        /// </summary>
        public static INBR_8800Code<IMemberDesign08, IMemberDesignCriteria08, IForce, IForces, IMemberDesignResults08> CreateNBR_8800_08Code()
        {
            return new CNBR_8800_08Code();
        }
    }
}
