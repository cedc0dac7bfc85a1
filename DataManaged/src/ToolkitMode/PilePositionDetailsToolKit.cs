/*
 * Holds one pile's PileX and PileZ position for a SupportID within a job; there is no Y
 * coordinate.
 */
namespace DataManaged.ToolkitMode
{
    public class PilePositionDetailsToolKit
    {
        public int JobID { get; set; }
        public int SupportID { get; set; }
        public int PileID { get; set; }
        public string JobName { get; set; }
        public double PileX { get; set; }
        public double PileZ { get; set; }
    }
}
