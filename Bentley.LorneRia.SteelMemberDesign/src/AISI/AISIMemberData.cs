/*
 * Member passed to MemberDesignAISI.Run. The stations and length are fixed at construction, and
 * Run writes the governing combination, maximum ratio, status and references back through the
 * settable properties.
 */
using Bentley.Structural.Units;

namespace Bentley.LorneRia.SteelMemberDesign.AISI
{
    public class AISIMemberData
    {
        private readonly DesignStationAISI[] m_stations;
        private readonly Quantity m_length;

        public AISIMemberData(DesignStationAISI [] stations, Quantity length)
        {
            m_stations = stations;
            m_length = length;
        }

        public DesignStationAISI[] Stations
        {
            get
            {
                return m_stations;
            }
        }

        public Quantity Length
        {
            get
            {
                return m_length;
            }
        }

        /// <summary>
        /// Written only at the end of Run; an early return on null results leaves these as they
        /// were.
        /// </summary>
        public int CriticalCombo { get; set;}

        public double MaxRatio { get; set; }

        public DesignStatus DesignStatus { get; set; }

        public string References { get; set; }
    }
}
