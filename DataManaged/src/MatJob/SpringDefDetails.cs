/*
 * Describes one spring entry for a job: NodeNos and REGIONLIST as text, a SpringType string,
 * SpringX to SpringZ and SpringRX to SpringRZ values, SubGMod with ModUnit, and soil height and
 * density with their units.
 */
namespace DataManaged.MatJob
{
    public class SpringDefDetails
    {
        /// <summary>
        /// Only the two soil units and IsActive get defaults, so ModUnit and RotationUnit start
        /// null; density here is in lb/ft3, so 0.112 kip/ft3 would be entered as 112.
        /// </summary>
        public SpringDefDetails()
        {
            SoilHeightUnit = "in";
            SoilDensityUnit = "lb/ft3";
            IsActive = 0;
        }
        public int JobID { get; set; }
        public int ItemID { get; set; }
        public string NodeNos { get; set; }
        public string SpringType { get; set; }
        public double SubGMod { get; set; }
        public string ModUnit { get; set; }
        public double SpringX { get; set; }
        public double SpringY { get; set; }
        public double SpringZ { get; set; }
        public string REGIONLIST { get; set; }
        public int IsActive { get; set; }
        public string JobName { get; set; }
        public double SoilHeight { get; set; }
        public double SoilDensity { get; set; }
        public double SpringRX { get; set; }
        public double SpringRY { get; set; }
        public double SpringRZ { get; set; }
        public string RotationUnit { get; set; }
        public string SoilHeightUnit { get; set; }
        public string SoilDensityUnit { get; set; }
    }
}
