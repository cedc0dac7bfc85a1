/*
 * Holds, for one PlantFootID, an int count of footings of each of five kinds, all starting at 0.
 */
namespace DataManaged.PlantMode
{
    public class FootCount
    {
        public int PlantFootID { get; set; }
        public int VesselFootCount { get; set; }
        public int HeatExFootCount { get; set; }
        public int TankFootCount { get; set; }
        public int MachineFootCount { get; set; }
        public int DrillDrivenFootCount { get; set; }
    }
}
