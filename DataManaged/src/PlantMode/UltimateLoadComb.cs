/*
 * Holds one ultimate load combination row keyed by LoadIndex, LoadCombIndex and FootIndex, with
 * per-case factors, seismic and wind split into X and Z, and Misc, BundlePull and Thermal factors.
 */
namespace DataManaged.PlantMode
{
    public class UltimateLoadComb
    {

        /// <summary>
        /// LoadCombNo is set to 0, equal to the int default, so a new row holds 0 until numbered.
        /// </summary>
        public UltimateLoadComb()
        {
            LoadCombNo = 0;
        }

        public int LoadIndex { get; set; }
        public int LoadCombIndex { get; set; }
        public int FootIndex { get; set; }
        public int LoadCombNo { get; set; }
        public int LoadType { get; set; }
        public int Use { get; set; }
        public double SWF { get; set; }
        public double SBF { get; set; }
        public double Empty { get; set; }
        public double Opereting { get; set; }
        public double Test { get; set; }
        public double Live { get; set; }
        public double Erection { get; set; }
        public double Misc { get; set; }
        /// <summary>
        /// Seismic and wind factors are stored separately for X and Z, unlike the single Wind and
        /// Seismic factors in the tank and OctFoot combination types.
        /// </summary>
        public double SeismicX { get; set; }
        public double WindX { get; set; }
        public double SeismicZ { get; set; }
        public double WindZ { get; set; }
        public double BundlePull { get; set; }
        public double Thermal { get; set; }
    }
}
