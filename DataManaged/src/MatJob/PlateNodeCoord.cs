/*
 * Stores one node's X, Y and Z position keyed by job, plate and node id, with BOUNDARY kept as an
 * unchecked string.
 */
namespace DataManaged.MatJob
{
    public class PlateNodeCoord
    {
        public int JobID { get; set; }
        public int PlateID { get; set; }
        public string JobName { get; set; }
        public int NodeID { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public string BOUNDARY { get; set; }
    }
}
