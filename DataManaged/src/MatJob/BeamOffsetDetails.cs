/*
 * Two property bags keyed by item and job: beam offsets at a position with X, Y and Z values, and
 * beam section depths with a material and a unit.
 */
namespace DataManaged.MatJob
{
    public class BeamOffsetDetails
    {
        /// <summary>
        /// OffsetUnit defaults to "in", so offsets created without an explicit unit are read in
        /// that unit.
        /// </summary>
        public BeamOffsetDetails()
        {
            OffsetUnit = "in";
        }
        public int ItemID { get; set; }
        public int JobID { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// Beam numbers are held as one string, not as an int ID like BeamGeometry uses.
        /// </summary>
        public string BeamNos { get; set; }
        public string OffsetPos { get; set; }
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
        public double OffsetZ { get; set; }
        public string OffsetUnit { get; set; }
    }
    /// <summary>
    /// This class has no constructor, so PropUnit starts null until it is set, unlike OffsetUnit
    /// above.
    /// </summary>
    public class BeamPropertyDetails
    {
        public int ItemID { get; set; }
        public int JobID { get; set; }
        public string JobName { get; set; }
        public string BeamNos { get; set; }
        public string Material { get; set; }
        public double YD { get; set; }
        public double ZD { get; set; }
        public string PropUnit { get; set; }
    }
}
