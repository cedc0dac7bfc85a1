/*
 * Holds the same two-point layout as RadialGridTableData under Z-suffixed names: two point ids,
 * their X/Y/Z coordinates and one unit string, without grid sizes.
 */
namespace DataManaged.Common
{
    public class RadialGridTableDataCirc
    {

        /// <summary>
        /// As in RadialGridTableData, the id defaults to 1 instead of 0.
        /// </summary>
        public RadialGridTableDataCirc()
        {
            RadialGridCircID = 1;
        }

        public int RadialGridCircID { get; set; }
        public int FirstPtIdZ { get; set; }
        public int SecondPtIdZ { get; set; }
        public double FirstPtXCoorZ { get; set; }
        public double FirstPtYCoorZ { get; set; }
        public double FirstPtZCoorZ { get; set; }
        public double SecondPtXCoorZ { get; set; }
        public double SecondPtYCoorZ { get; set; }
        public double SecondPtZCoorZ { get; set; }
        public string PtUnitZ { get; set; }
    }
}
