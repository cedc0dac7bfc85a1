/*
 * Holds one pile's identifier and its X, Y and Z coordinates as doubles.
 */
namespace DataManaged.MatJob
{
    public class PileGeometry
    {
        public int PileID { get; set; }

        public double XCoor { get; set; }
        public double YCoor { get; set; }
        public double ZCoor { get; set; }
    }
}
