/*
 * NBR member record. The stations, length and section type are fixed at construction, and the
 * governing combination, maximum ratio, status and reference text are settable for the code that
 * designs the member.
 */
using Bentley.Structural.Units;

namespace Bentley.LorneRia.SteelMemberDesign
{
    public class NBRMemberData
    {
        private readonly DesignStationNBR[] m_stations;
        private readonly Quantity m_length;
        private readonly MemberSectionType m_memberSectionType;

        public NBRMemberData(DesignStationNBR[] stations, Quantity length, MemberSectionType memberSectionType)
        {
            m_stations = stations;
            m_length = length;
            m_memberSectionType = memberSectionType;
        }

        public Quantity Length
        {
            get
            {
                return m_length;
            }
        }

        public DesignStationNBR[] Stations
        {
            get
            {
                return m_stations;
            }
        }

        public MemberSectionType MemberSectionType
        {
            get
            {
                return m_memberSectionType;
            }
        }

        /// <summary>
        /// The settable results keep their type defaults, 0 or null, until they are assigned.
        /// </summary>
        public int CriticalCombo { get; set; }

        public double MaxRatio { get; set; }

        public DesignStatus DesignStatus { get; set; }

        public string Refereces { get; set; }
    }
}
