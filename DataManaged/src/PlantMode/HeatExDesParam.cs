/*
 * Holds design parameters for one HeatExFootID: bar size and spacing limits, material and soil
 * values, covers and four unit strings, with only the pedestal bar limits and PedMaxBarSpace given
 * defaults.
 */
namespace DataManaged.PlantMode
{
    public class HeatExDesParam
    {
        /// <summary>
        /// Pedestal bar sizes default to the range 0 to 5 and PedMaxBarSpace to 0; MinBarSize,
        /// MaxBarSize and all four unit strings are left at 0 and null.
        /// </summary>
        public HeatExDesParam()
        {
            PedMinBarSize = 0;
            PedMaxBarSize = 5;
            PedMaxBarSpace = 0;
        }

        public int HeatExFootID { get; set; }
        public int MaxBarSize { get; set; }
        public int MinBarSize { get; set; }
        public double ConcDensity { get; set; }
        public double Fy { get; set; }
        public double MaxBarSpace { get; set; }
        public double MinBarSpace { get; set; }
        public double PedMaxBarSpace { get; set; }
        public double Fc { get; set; }
        public double PedCover { get; set; }
        public double FootBotCov { get; set; }
        public double SoilDen { get; set; }
        public double BearCap { get; set; }
        public double SoilDep { get; set; }
        public double LoadSurcharge { get; set; }
        public double ContactArea { get; set; }
        public int BarType { get; set; }
        public int PedMaxBarSize { get; set; }
        public int PedMinBarSize { get; set; }
        public string LenUnit { get; set; }
        public string StressUnit { get; set; }
        public string DenUnit { get; set; }
        public string SoilBearCapUnit { get; set; }
    }
}
