/*
 * Holds job settings for one vertical vessel: JobID, TableID, a name, and int selectors for design
 * code, unit type and code version.
 */
namespace DataManaged.PlantMode
{
    public class VerticalVesselJobData
    {
        public int JobID { get; set; }
        public int TableID { get; set; }
        public string VerticalVesselName { get; set; }
        public int DesignCode { get; set; }
        public int UnitType { get; set; }
        public int CodeVersion { get; set; }
    }
}
