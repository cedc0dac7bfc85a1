/*
 * Holds one job's settings as a plain property bag: integer codes and switches, two text fields
 * listing assigned nodes and loads, three measured values each paired with its own unit string,
 * and a text identifier. There is no constructor, so every int starts at 0 and every string at
 * null until a caller sets it.
 */
namespace DataManaged.Common
{
    public class JobCodeDetails
    {
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int JobType { get; set; }
        public int JobDesCode { get; set; }
        public int JobUnitType { get; set; }
        public int JobCodeVersion{ get; set; }
        public int JobOtherCode{ get; set; }
        public int SICodeDisplay{ get; set; }
        public int FoundType{ get; set; }
        public int DesignOnly{ get; set; }
        public int IsMachineFoundation{ get; set; }
        public int ModesCount{ get; set; }
        public int JobDescType{ get; set; }
        public string NodesAssigned{ get; set; }
        public string LoadsAssigned { get; set; }
        public int Grout{ get; set; }
        public int LevelingThickness{ get; set; }
        public int ElevationNo { get; set; }
        public int IsRibbedBeam { get; set; }

        public string GroutUnit { get; set; }
        public string LevelingThicknessUnit { get; set; }
        public string ElevationUnit { get; set; }

        public string IsmId { get; set; }
    }
}
