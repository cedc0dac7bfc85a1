/*
 * Holds tank shell data for one TankID and FootIndex: internal diameter, shell height, several
 * thicknesses, elastic modulus, yield strength and material density, with four unit strings.
 */
namespace DataManaged.PlantMode
{
    public class TankFluidData
    {
        public int TankID { get; set; }
        public int FootIndex { get; set; }
        public string TankName { get; set; }
        public double IntTankDIa { get; set; }
        public double ShellHt { get; set; }
        public double AvgThick { get; set; }
        public double BotThick { get; set; }
        public double RoofThick { get; set; }
        public double InsThick { get; set; }
        public double ElasticMod { get; set; }
        public double YieldStrng { get; set; }
        public double MaterialDensity { get; set; }
        /// <summary>
        /// Four unit strings serve ten doubles, so each names the unit for a group of values, and
        /// only the names indicate which values each covers.
        /// </summary>
        public string GeomUnit { get; set; }
        public string ThickUnit { get; set; }
        public string MaterialUnit { get; set; }
        public string MaterialDensityUnit { get; set; }
    }
}
