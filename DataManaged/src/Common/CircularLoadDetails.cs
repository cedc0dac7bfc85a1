/*
 * Property bag for one circular pressure load in a load case, given by a centre point, radius,
 * division count, pressure, and unit names.
 */
namespace DataManaged.Common
{
    public class CircularLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        /// <summary>
        /// Centre and radius are float while Pressure is double, so values copied in from double
        /// sources lose precision here.
        /// </summary>
        public float XCoorCent { get; set; }
        public float YCoorCent { get; set; }
        public float ZCoorCent { get; set; }
        public float Radius { get; set; }
        public int NoOfDiv { get; set; }
        public double Pressure { get; set; }
        public string ForceUnit { get; set; }
        public string LengthUnit { get; set; }
        /// <summary>
        /// LoadType is an int here, whereas BeamLoadDetails stores its LoadType as a string.
        /// </summary>
        public int LoadType { get; set; }
    }
}
