/*
 * Stores one ultimate load combination row for a tank, keyed by TankID, FootIndex, LCIndex and
 * LoadCombNo, with a factor per load case and three pressure factors.
 */
namespace DataManaged.PlantMode
{
    public class TankUltLoadCombData
    {
        /// <summary>
        /// LoadCombNo starts at 0, the same as its int default, until assigned.
        /// </summary>
        public TankUltLoadCombData()
        {
            LoadCombNo = 0;
        }

        public int TankID { get; set; }
        public int LCIndex { get; set; }
        public int LoadCombNo { get; set; }
        public int FootIndex { get; set; }
        public string TankName { get; set; }
        public int LoadType { get; set; }
        public int Use { get; set; }
        /// <summary>
        /// The layout is identical to TankAllowLoadCombData, so rows map between the two types
        /// field by field.
        /// </summary>
        public double SWF { get; set; }
        public double SBF { get; set; }
        public double Empty { get; set; }
        public double Opereting { get; set; }
        public double Wind { get; set; }
        public double Seismic { get; set; }
        public double Test { get; set; }
        public double Erection { get; set; }
        public double Live { get; set; }
        public double IntPress { get; set; }
        public double ExtPress { get; set; }
        public double TestPress { get; set; }
    }
}
