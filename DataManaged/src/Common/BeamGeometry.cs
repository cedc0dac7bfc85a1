/*
 * Plain data holder pairing a beam ID with its start and end node IDs.
 */
namespace DataManaged.Common
{
   public class BeamGeometry
    {
        public int BeamID { get; set; }
        public int StartNode { get; set; }
        public int EndNode { get; set; }
    }
}
