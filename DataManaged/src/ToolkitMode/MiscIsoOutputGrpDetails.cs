/*
 * Holds the design result of a toolkit isolated footing. JobID is its only ID, so the class holds
 * one result per job.
 */
using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Design result of a toolkit isolated footing.
    /// </summary>
    public class MiscIsoOutputGrpDetails
    {
        public int JobID { get; set; }
        public String JobName { get; set; }
        /// <summary>
        /// IsFootingDesignDone is an int, not a bool.
        /// </summary>
        public int IsFootingDesignDone { get; set; }
        public double FootingLength { get; set; }
        public double FootingWidth { get; set; }
        public double FootingHeight { get; set; }
        public double ClearCover { get; set; }
        /// <summary>
        /// Bar numbers are ints and spacings are doubles, one pair per bottom direction.
        /// </summary>
        public int BotXBarNo { get; set; }
        public double BotXBarSpacing { get; set; }
        public int BotZBarNo { get; set; }
        public double BotZBarSpacing { get; set; }
        /// <summary>
        /// CriticalLoad is an int.
        /// </summary>
        public int CriticalLoad { get; set; }
        public double MaxPressure { get; set; }
        /// <summary>
        /// MaxPressure has its own PressureUnit, while the other lengths use LengthUnit.
        /// </summary>
        public String LengthUnit { get; set; }
        public String PressureUnit { get; set; }
    }
}
