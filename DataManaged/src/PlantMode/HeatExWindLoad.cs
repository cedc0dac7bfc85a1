/*
 * Holds wind input for one HeatExFootID: shears and moments in X and Z, unit strings, and the
 * speed, exposure, factor and axial share values.
 */
namespace DataManaged.PlantMode
{
    public class HeatExWindLoad
    {
        public int HeatExFootID { get; set; }
        public int UserInput { get; set; }
        public double ShearX { get; set; }
        public double MomentX { get; set; }
        public double ShearZ { get; set; }
        public double MomentZ { get; set; }

        /// <summary>
        /// With no constructor, all four unit strings start null and every number starts at 0,
        /// unlike HeatExSeismicLoad, which defaults its units to kip and kip-in.
        /// </summary>
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        public string AxialUnit { get; set; }
        public string SpeedUnit { get; set; }
        public double WindSpeed { get; set; }
        public int ExpCatagory { get; set; }
        public int ExpCase { get; set; }
        public double Kd { get; set; }
        public double Kz { get; set; }
        public double Kzt { get; set; }
        public double ImpFact { get; set; }
        public double GustEffFact { get; set; }
        public double ForceCoeff { get; set; }
        public double ForceCoeffZ { get; set; }
        public int NoofYrs { get; set; }
        public double K3 { get; set; }
        public string SiteClass { get; set; }
        public string TerrainCat { get; set; }
        public double AxialShellEnd { get; set; }
        public double AxialChannelEnd { get; set; }
        public double WindPercent { get; set; }
        public double Pn { get; set; }
    }
}
