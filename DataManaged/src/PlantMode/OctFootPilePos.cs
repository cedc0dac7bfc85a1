/*
 * Holds one pile's X and Y position as floats, keyed by TableID and PileID.
 */
namespace DataManaged.PlantMode
{
    public class OctFootPilePos
    {
        public int OctFootPilePosID { get; set; }
        public int TableID { get; set; }
        public int PileID { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
