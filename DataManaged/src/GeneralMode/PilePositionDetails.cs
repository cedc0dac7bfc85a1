/*
 * Stores one pile's plan position for a job support, with float PileX and PileZ coordinates and
 * both an int PileID and a string sPileID.
 */
namespace DataManaged.GeneralMode
{
    public class PilePositionDetails
    {
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int SupportID { get; set; }
        public int PileID { get; set; }
        public float PileX { get; set; }
        public float PileZ { get; set; }

        public string ISMPedID { get; set; }
        public string SectionID { get; set; }
        public string sPileID { get; set; }
    }
}
