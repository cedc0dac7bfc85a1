/*
 * Stores one ultimate load combination row keyed by TableID, LoadIndex and LoadCombNo: a factor
 * per load case, including four test cases, plus named dead load and condition factors.
 */
namespace DataManaged.PlantMode
{
    public class OctFootUltimateLoadComb
    {
        //TableID corresponds the PED Id
        public int TableID { get; set; }
        public int LoadIndex { get; set; }
        /// <summary>
        /// No constructor sets LoadCombNo here, yet it still starts at 0 as the int default, the
        /// same value TankUltLoadCombData and UltimateLoadComb assign explicitly.
        /// </summary>
        public int LoadCombNo { get; set; }
        /// <summary>
        /// LoadType and Use are plain ints; nothing here restricts their values.
        /// </summary>
        public int LoadType { get; set; }
        public int Use { get; set; }
        public double SWF { get; set; }
        public double SBF { get; set; }
        public double Empty { get; set; }
        public double Opereting { get; set; }
        public double Wind { get; set; }
        public double Seismic { get; set; }
        public double Test { get; set; }
        public double Erection { get; set; }
        public double Live { get; set; }
        public double Test2 { get; set; }
        public double Test3 { get; set; }
        public double Test4 { get; set; }
        /// <summary>
        /// These eight factors are stored beside the per-case factors above; nothing in this type
        /// combines or checks them against each other.
        /// </summary>
        public double OperatingDeadLoadFactor { get; set; }
        public double TestDeadLoadFactor { get; set; }
        public double EmptyDeadLoadFactor { get; set; }
        public double ErectionDeadLoadFactor { get; set; }
        public double WindInOperatingConditionsFactor { get; set; }
        public double PartialWindLoadFactor { get; set; }
        public double SeismicOperatingConditionsFactor { get; set; }
        public double SeismicEmptyConditionsFactor { get; set; }
    }
}
