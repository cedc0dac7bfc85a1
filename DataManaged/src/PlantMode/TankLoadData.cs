/*
 * Holds tank load inputs for one TankID and FootIndex: weights and volumes for empty, operating
 * and test states, SpaceGrav, SnowImp, roof, dead and live loads, internal pressures, heights, and
 * five unit strings.
 */
namespace DataManaged.PlantMode
{
    public class TankLoadData
    {
        public int TankID { get; set; }
        public int FootIndex { get; set; }
        public string TankName { get; set; }
        public double EmptyWt { get; set; }
        public double OperWt { get; set; }
        public double TestWt { get; set; }
        public double OperVol { get; set; }
        public double TestVol { get; set; }
        /// <summary>
        /// SpaceGrav and SnowImp have no unit string.
        /// </summary>
        public double SpaceGrav { get; set; }
        public double SnowImp { get; set; }
        public double RoofLoad { get; set; }
        public double DeadLoad { get; set; }
        public double LiveLoad { get; set; }
        public double IntOprPress { get; set; }
        public double IntTestPress { get; set; }
        public double OprHt { get; set; }
        public double TestHt { get; set; }
        /// <summary>
        /// Each unit string covers a group: TankWtUnit is the only weight unit for EmptyWt, OperWt
        /// and TestWt, and HtUnit serves both OprHt and TestHt.
        /// </summary>
        public string TankWtUnit { get; set; }
        public string IntPressUnit { get; set; }
        public string VolUnit { get; set; }
        public string PressLoadUnit { get; set; }
        public string HtUnit { get; set; }

    }
}
