/*
 * Holds design parameters for the octagonal pad at one support, keyed by JobID and SupportID.
 */
namespace DataManaged.GeneralMode
{
    /// <summary>
    /// Design parameters of an octagonal pad at one support.
    /// </summary>
    public class OctFootDesParamData
    {
        public int JobID { get; set; }
        public int SupportID { get; set; }
        public string JobName { get; set; }
        public double Fc { get; set; }
        public double Fy { get; set; }
        public double ConcDensity { get; set; }
        public double SoilDensity { get; set; }
        public double Qmax { get; set; }
        public double ClearCover { get; set; }
        /// <summary>
        /// MinBar and MaxBar are ints, unlike the double-valued parameters.
        /// </summary>
        public int MinBar { get; set; }
        public int MaxBar { get; set; }
        public double FosOvt { get; set; }
        public double FosSliding { get; set; }
        /// <summary>
        /// There are three unit strings here; nothing in this class ties a value to one of them.
        /// </summary>
        public string StressUnit { get; set; }
        public string DensityUnit { get; set; }
        public string DimUnit { get; set; }
    }
}
