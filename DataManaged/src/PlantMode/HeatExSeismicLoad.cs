/*
 * Holds seismic input for one HeatExFootID: shears and moments in X and Z, separate operating
 * values, site location fields and code parameters such as zone, site class, coefficients and
 * periods.
 */
namespace DataManaged.PlantMode
{
    public class HeatExSeismicLoad
    {
        /// <summary>
        /// Only units and four parameters get defaults: forces in kip and moments in kip-in,
        /// ZoneCode "IV", R 2.0, ImpFact 1.5 and nI 1, while nR stays 0.
        /// </summary>
        public HeatExSeismicLoad()
        {
            ForceUnit = "kip";
            MomentUnit = "kip-in";
            ZoneCode = "IV";
            R = 2.0;
            ImpFact = 1.5;
            nI = 1;
        }
        public int HeatExFootID { get; set; }
        public int UserInput { get; set; }
        public double ShearX { get; set; }
        public double MomentX { get; set; }
        public double ShearZ { get; set; }
        public double MomentZ { get; set; }
        public double OprShearX { get; set; }
        public double OprMomentX { get; set; }
        public double OprShearZ { get; set; }
        public double OprMomentZ { get; set; }
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        public int UserS1Ss { get; set; }
        public int ZipCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string City { get; set; }
        public string ZoneCode { get; set; }
        public double SaByG { get; set; }
        public int SoilTypeIndex { get; set; }
        public double S1 { get; set; }
        public double Ss { get; set; }
        public int SiteClass { get; set; }
        public double Fa { get; set; }
        public double Fv { get; set; }
        public double R { get; set; }
        public double ImpFact { get; set; }
        public int nR { get; set; }
        public int nI { get; set; }
        public double TL { get; set; }
        public double TransT { get; set; }
        public double LongT { get; set; }
        /// <summary>
        /// ZoneSelect and SelSoilType are int selections kept apart from the string ZoneCode and
        /// the int SoilTypeIndex above.
        /// </summary>
        public int ZoneSelect { get; set; }
        public int SelSoilType { get; set; }
        public double ZoneFactor { get; set; }
    }
}
