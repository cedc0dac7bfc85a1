/*
 * Holds the design inputs of a toolkit isolated footing, keyed by JobID.
 */
using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Design inputs of a toolkit isolated footing. Each dimension is searched from its Min to its
    /// Max by its increment.
    /// </summary>
    public class MiscIsoFootDesignDetails
    {
        public int JobID { get; set; }
        /// <summary>
        /// CodeIndex and DesignCode both describe the code, one as an int and one as text.
        /// </summary>
        public int CodeIndex { get; set; }
        /// <summary>
        /// JobName, DesignCode, UnitType and JobType repeat the job members that MiscJobDetails
        /// also holds.
        /// </summary>
        public String JobName { get; set; }
        public String DesignCode { get; set; }
        public String UnitType { get; set; }
        public String JobType { get; set; }
        /// <summary>
        /// IsDesign is an int, not a bool.
        /// </summary>
        public int IsDesign { get; set; }
        /// <summary>
        /// Ft, FL and FW each have a Max, but only FL and Ft have an increment member. FW has none.
        /// </summary>
        public double Ft { get; set; }
        public double FL { get; set; }
        public double FW { get; set; }
        public double MaxFt { get; set; }
        public double MaxFL { get; set; }
        public double MaxFW { get; set; }
        public double IncFL { get; set; }
        public double IncFt { get; set; }
        /// <summary>
        /// The pedestal sizes come with a single value each and have no range.
        /// </summary>
        public double PedHt { get; set; }
        public double PedLength { get; set; }
        public double PedWidth { get; set; }
        public double UnitWtConc { get; set; }
        public double FC { get; set; }
        public double YldSteel { get; set; }
        /// <summary>
        /// Bar sizes are ints and spacings are doubles.
        /// </summary>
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
        /// There are three unit strings here; nothing in this class ties a value to one of them.
        /// </summary>
        public String LengthUnit { get; set; }
        public String StressUnit { get; set; }
        public String DensityUnit { get; set; }
    }
}
