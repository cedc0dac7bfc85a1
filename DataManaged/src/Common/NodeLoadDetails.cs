namespace DataManaged.Common
{
    /// <summary>
    /// One load applied at a node in a load case: three force and three moment components, with
    /// their units in ForceUnit and MomentUnit.
    /// </summary>
    public class NodeLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        public int NodeID { get; set; }
        public double FX { get; set; }
        public double FY { get; set; }
        public double FZ { get; set; }
        public double MX { get; set; }
        public double MY { get; set; }
        public double MZ { get; set; }
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
    }
}
