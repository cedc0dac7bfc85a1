/*
 * Holds one row per NodeID and LoadCaseID: six components fX to fMZ plus three stress values, all
 * floats.
 */
namespace DataManaged.MatJob
{
    public class SupportReaction
    {
        public int JobID { get; set; }
        public int NodeID { get; set; }
        public int LoadCaseID { get; set; }
        public string JobName { get; set; }
        public float fX { get; set; }
        public float fY { get; set; }
        public float fZ { get; set; }
        public float fMX { get; set; }
        public float fMY { get; set; }
        public float fMZ { get; set; }
        public float fXStress { get; set; }
        public float fYStress { get; set; }
        public float fZStress { get; set; }
    }
}
