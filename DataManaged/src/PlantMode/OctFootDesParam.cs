/*
 * Holds footing design parameters for one TableID: bar type and size range, steel and concrete
 * strengths, densities, a soil limit, cover, stability and sliding ratios, friction, a buoyancy
 * flag, water level and bar spacing limits, with unit strings for several of them.
 */
namespace DataManaged.PlantMode
{
    public class OctFootDesParam
    {
        /// <summary>
        /// Only the spacing units default to "in" and the spacings to 0; the other seven unit
        /// strings, such as FyUnit and FcUnit, stay null until set.
        /// </summary>
        public OctFootDesParam()
        {
            MinBarSpaceUnit = "in";
            MaxBarSpaceUnit = "in";
            MaxBarSpace = 0;
            MinBarSpace = 0;
        }
        public int OctFootDesParamID { get; set; }
        public int TableID { get; set; }
        public int BarType { get; set; }
        public int MaxBar { get; set; }
        public int MinBar { get; set; }
        public double Fy { get; set; }
        public double Fc { get; set; }
        public double ConcDensity { get; set; }
        public double Qmax { get; set; }
        public double SoilDensity { get; set; }
        public double Cover { get; set; }
        public double StabilityRatio { get; set; }
        public double SlidingRatio { get; set; }
        public double CoeffFric { get; set; }
        public int UseBuoyancy { get; set; }

        public double MinBarSpace { get; set; }
        public double MaxBarSpace { get; set; }
        public string SoilDenUnit { get; set; }
        public string QmaxUnit { get; set; }
        public string FyUnit { get; set; }
        public string FcUnit { get; set; }
        public string ConcCovUnit { get; set; }
        public string ConcDenUnit { get; set; }
        public double WaterLevel { get; set; }
        public string WaterLevelUnit { get; set; }
        public string MinBarSpaceUnit { get; set; }
        public string MaxBarSpaceUnit { get; set; }
    }
}
