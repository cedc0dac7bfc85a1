/*
 * Holds one allowable load combination row, tied to a load, a combination and a footing by three
 * int indexes, with one double per load case plus SWF and SBF.
 */
namespace DataManaged.PlantMode
{
    public class AllowableLoadComb
    {
        /// <summary>
        /// A new row starts with LoadType 1; LoadCombNo is set to 0, the same as its default, and
        /// every case value starts at 0.
        /// </summary>
        public AllowableLoadComb()
        {
            LoadType = 1;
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
        public double SeismicX { get; set; }
        public double WindX { get; set; }
        public double SeismicZ { get; set; }
        public double WindZ { get; set; }
        public double BundlePull { get; set; }
        public double Thermal { get; set; }
    }
}
