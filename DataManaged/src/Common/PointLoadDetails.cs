/*
 * Holds one point load as plain settable values: two integer ids, an X/Y/Z position, three force
 * and three moment components, and three unit strings.
 */
namespace DataManaged.Common
{
    public class PointLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        public double XCoor { get; set; }
        public double YCoor { get; set; }
        public double ZCoor { get; set; }
        public double FX { get; set; }
        public double FY { get; set; }
        public double FZ { get; set; }
        public double MX { get; set; }
        public double MY { get; set; }
        public double MZ { get; set; }
        /// <summary>
        /// The doubles carry no unit themselves; these strings are the only record of which units
        /// the coordinates, forces and moments use, and nothing here converts them.
        /// </summary>
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        public string LengthUnit { get; set; }
    }
}
