/*
 * Stores wind load data for one TableID and LoadIndex: direct shear and moment, a WindLoadCode
 * selector, speed, coefficient and factor values, years, K3, Pn, site and terrain strings, and
 * unit strings for force, moment and speed.
 */
namespace DataManaged.PlantMode
{
    public class OctFootWindLoad
    {
        //Table ID corresponds the PED Id
        public int TableID { get; set; }
        public int LoadIndex { get; set; }
        public int UserInput { get; set; }
        public int WindLoadCode { get; set; }
        public double Shear { get; set; }
        public double Moment { get; set; }
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        /// <summary>
        /// SpeedUnit names the unit of WindSpeed only.
        /// </summary>
        public string SpeedUnit { get; set; }
        public double WindSpeed { get; set; }
        /// <summary>
        /// ExpCatagory and ExpCase are ints while SiteClass and TerrainCat are strings, so callers
        /// must match each selector's type.
        /// </summary>
        public int ExpCatagory { get; set; }
        public int ExpCase { get; set; }
        public double Kd { get; set; }
        public double Kz { get; set; }
        public double Kzt { get; set; }
        public double ImpFact { get; set; }
        public double GustEffFact { get; set; }
        public double ForceCoeff { get; set; }
        public double WindPercent { get; set; }
        public int NoofYrs { get; set; }
        public double K3 { get; set; }
        public double Pn { get; set; }
        public string SiteClass { get; set; }
        public string TerrainCat { get; set; }        
    }
}
