/*
 * Carries a job's id and name alongside one node id and that node's X, Y and Z coordinates. No
 * unit is stored.
 */
namespace DataManaged.MatJob
{
    public class MeshBoundary
    {
        public int JobID { get; set; }
        public int NodeID { get; set; }
        public string JobName { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
