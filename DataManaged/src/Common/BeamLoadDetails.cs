/*
 * Property bag for one beam load item in a load case, holding two magnitudes, two positions kept
 * as strings, and the force and length unit names for them.
 */
namespace DataManaged.Common
{
    public class BeamLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        public string LoadType { get; set; }
        /// <summary>
        /// Unlike BeamGeometry.BeamID, this beam reference is a string, so matching the two needs a
        /// conversion.
        /// </summary>
        public string BeamID { get; set; }
        public double W1 { get; set; }
        public double W2 { get; set; }
        public string D1 { get; set; }
        public string D2 { get; set; }
        public int ISUDL { get; set; }
        public int Direction { get; set; }
        public string ForceUnit { get; set; }
        public string LengthUnit { get; set; }
    }
}
