/*
 * Describes a pressure load over a four-cornered area given by four X/Z corner pairs, one shared Y
 * value, and unit strings for pressure and length.
 */
namespace DataManaged.Common
{
    public class QuadLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        public double XCoor1 { get; set; }
        public double ZCoor1 { get; set; }
        public double XCoor2 { get; set; }
        public double ZCoor2 { get; set; }
        public double XCoor3 { get; set; }
        public double ZCoor3 { get; set; }
        public double XCoor4 { get; set; }
        public double ZCoor4 { get; set; }
        /// <summary>
        /// One Y serves all four corners, so the area lies in a single plane of constant Y.
        /// </summary>
        public double YCoor { get; set; }
        public double Pressure { get; set; }
        public string ForceUnit { get; set; }
        public string LengthUnit { get; set; }
    }
}
