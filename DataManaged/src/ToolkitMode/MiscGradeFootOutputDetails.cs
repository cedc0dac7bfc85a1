/*
 * Holds the design result of one grade beam footing, keyed by JobID and FootingID.
 */
using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Design result of a grade beam footing: footing, beam and reinforcement.
    /// </summary>
    public class MiscGradeFootOutputDetails
    {
        public int JobID { get; set; }
        /// <summary>
        /// String is the System alias of string, which is the reason for the using directive.
        /// </summary>
        public String JobName { get; set; }
        public int FootingID { get; set; }
        /// <summary>
        /// IsFootingDesignDone is an int, not a bool.
        /// </summary>
        public int IsFootingDesignDone { get; set; }
        public double FootingLength { get; set; }
        public double FootingWidth { get; set; }
        public double FootingDepth { get; set; }
        public double BeamDepth { get; set; }
        public double BeamWidth { get; set; }
        /// <summary>
        /// Bar numbers and the bar count are ints, and StirSpacing is a double.
        /// </summary>
        public int MainBarNo { get; set; }
        public int NoOfMainBars { get; set; }
        public int StirBarNo { get; set; }
        public double StirSpacing { get; set; }
        public double ClearCover { get; set; }
        /// <summary>
        /// This is the only unit member here.
        /// </summary>
        public String LengthUnit { get; set; }
    }
}
