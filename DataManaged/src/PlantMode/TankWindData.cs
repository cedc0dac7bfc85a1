/*
 * Holds wind data for one TankID and FootID: direct shear and moment, wind speed with exposure,
 * coefficient and factor values, years, K3, Pn, SiteClass and TerrainCat strings, and force and
 * moment unit strings.
 */
namespace DataManaged.PlantMode
{
    public class TankWindData
    {
        public int TankID { get; set; }
        public int FootID { get; set; }
        public string TankName { get; set; }
        /// <summary>
        /// UserInput is an int, not a bool.
        /// </summary>
        public int UserInput { get; set; }
        public double Shear { get; set; }
        public double Moment { get; set; }
        /// <summary>
        /// No speed unit is stored on this type, unlike OctFootWindLoad, which has SpeedUnit.
        /// </summary>
        public double WindSpeed { get; set; }
        public int ExpCatagory { get; set; }
        public int ExpCase { get; set; }
        public double Kd { get; set; }
        public double Kz { get; set; }
        public double Kzt { get; set; }
        public double ImpFact { get; set; }
        public double GustEffFact { get; set; }
        public double ForceCoeff { get; set; }
        public double WindPercent { get; set; }
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        public int NoofYrs { get; set; }
        public double K3 { get; set; }
        public double Pn { get; set; }
        public string SiteClass { get; set; }
        public string TerrainCat { get; set; }
    }
}
