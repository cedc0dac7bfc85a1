/*
 * Holds the design inputs of one combined footing, keyed by JobID and CombinedFootID.
 */
namespace DataManaged.GeneralMode
{
    /// <summary>
    /// Design inputs of one combined footing of a job. Each dimension is searched up to its Max by
    /// its increment.
    /// </summary>
    public class CombFootDesignDetails
    {
        public int JobID { get; set; }
        public int CombinedFootID { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// IsCalcDim is an int, not a bool.
        /// </summary>
        public int IsCalcDim { get; set; }
        public double Ft { get; set; }
        /// <summary>
        /// Lengths are given per side here (MinLeftL, MinRightL), so there is no FL to pair with
        /// MaxFL and IncFL.
        /// </summary>
        public double MinLeftL { get; set; }
        public double MinRightL { get; set; }
        /// <summary>
        /// FW has MaxFW but no increment member.
        /// </summary>
        public double FW { get; set; }
        public double MaxFt { get; set; }
        public double MaxFL { get; set; }
        public double MaxFW { get; set; }
        public double IncFL { get; set; }
        public double IncFt { get; set; }
        public double UnitWtConc { get; set; }
        public double FC { get; set; }
        public double YldSteel { get; set; }
        public int MinBarSize { get; set; }
        public int MaxBarSize { get; set; }
        public double MinBarSpacing { get; set; }
        public double MaxBarSpacing { get; set; }
        public double CLT { get; set; }
        public double UnitWtSoil { get; set; }
        public double SoilBearCap { get; set; }
        public double SoilDepth { get; set; }
        public double FosOvt { get; set; }
        public double FosSliding { get; set; }
        /// <summary>
        /// Units are held as plain strings beside the values and are not applied to them.
        /// </summary>
        public string LengthUnit { get; set; }
        public string StressUnit { get; set; }
        public string DensityUnit { get; set; }
    }
}
