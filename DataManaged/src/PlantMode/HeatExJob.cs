/*
 * Holds the name, design code, unit type and code version for one HeatExFootID.
 */
namespace DataManaged.PlantMode
{
    public class HeatExJob
    {
        public int HeatExFootID { get; set; }
        public string HeatExName { get; set; }
        public int DesignCode { get; set; }
        public int UnitType { get; set; }
        public int CodeVersion { get; set; }
    }
}
