/*
 * Holds a radial grid defined by two points, each with an id and X/Y/Z coordinates, plus radial
 * and circumferential sizes, an angular value and one unit string.
 */
namespace DataManaged.Common
{
    public class RadialGridTableData
    {

        /// <summary>
        /// New instances start with RadialGridID set to 1, so a row built and stored without
        /// assigning an id carries 1 rather than the int default of 0.
        /// </summary>
        public RadialGridTableData()
        {
            RadialGridID = 1;
        }

        public int RadialGridID { get; set; }
        public int FirstPtId { get; set; }
        public int SecondPtId { get; set; }
        public double FirstPtXCoor { get; set; }
        public double FirstPtYCoor { get; set; }
        public double FirstPtZCoor { get; set; }
        public double SecondPtXCoor { get; set; }
        public double SecondPtYCoor { get; set; }
        public double SecondPtZCoor { get; set; }
        public double RadGridSize { get; set; }
        public double CircGridSize { get; set; }
        /// <summary>
        /// PtUnit is a single string shared by all six point coordinates.
        /// </summary>
        public string PtUnit { get; set; }

        public double AngularGrid { get; set; }
    }
}
