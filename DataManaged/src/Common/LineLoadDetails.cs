/*
 * Describes one line load within a load case: two endpoints given by X and Z, one shared Y value,
 * a pressure, and force and length unit names. Nothing is defaulted, so both unit strings start as
 * null.
 */
namespace DataManaged.Common
{
    public class LineLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        public double XCoor1 { get; set; }
        public double ZCoor1 { get; set; }
        public double XCoor2 { get; set; }
        public double ZCoor2 { get; set; }
        public double YCoor { get; set; }
        public double Pressure { get; set; }
        public string ForceUnit { get; set; }
        public string LengthUnit { get; set; }
    }
}
