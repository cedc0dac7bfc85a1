
/*
 * Carries three settable options for a single-angle member with no checks: the load application
 * point, the bolt count at each end, and an optional end fixity for compression.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member
{
    public class SingleAngleMemberDesignCriteria07LSD : ISingleAngleMemberDesignCriteria07LSD
    {
        ELoadPointOfApplication m_LoadPointOfApplication;
        public ELoadPointOfApplication LoadPointOfApplication
        {
            get
            {
                return m_LoadPointOfApplication;
            }
            set
            {
                m_LoadPointOfApplication = value;
            }
        }
        public int NoOfBoltsAtEachEndOfMember
        {
            get
            {
                return m_NoOfBoltsAtEachEndOfMember;
            }
            set
            {
                m_NoOfBoltsAtEachEndOfMember = value;
            }
        }
        /// <summary>
        /// The bolt count starts at 2 even though this field is declared below its property,
        /// because field initializers run before any constructor body. Any int, including zero or
        /// negative, is accepted afterwards.
        /// </summary>
        int m_NoOfBoltsAtEachEndOfMember = 2;
        /// <summary>
        /// Null means no fixity was given; reading .Value while it is null throws
        /// InvalidOperationException.
        /// </summary>
        double? m_CompressionEndFixity = null;
        public double? CompressionEndFixity
        {
            get
            {
                return m_CompressionEndFixity;
            }
            set
            {
                m_CompressionEndFixity = value;
            }
        }
    }
}
