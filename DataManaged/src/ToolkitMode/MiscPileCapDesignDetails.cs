/*
 * Holds the design inputs of a toolkit pile cap, keyed by JobID.
 */
using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// Design inputs of a toolkit pile cap: pile capacities, layout and materials.
    /// </summary>
    public class MiscPileCapDesignDetails
    {
        public int JobID { get; set; }
        public String JobName { get; set; }
        /// <summary>
        /// Unlike MiscIsoFootDesignDetails, there is no CodeIndex, only the DesignCode text.
        /// </summary>
        public String DesignCode { get; set; }
        public String UnitType { get; set; }
        public String JobType { get; set; }
        /// <summary>
        /// IsDesign is an int, not a bool.
        /// </summary>
        public int IsDesign { get; set; }
        /// <summary>
        /// Pile sizes and capacities come with single values and no search range.
        /// </summary>
        public double PileDia { get; set; }
        public double PileVertical { get; set; }
        public double PileLateral { get; set; }
        public double PileUplift { get; set; }
        public double PileSpacing { get; set; }
        public double EdgeDistance { get; set; }
        public double PileInCap { get; set; }
        public double PedHt { get; set; }
        public double PedLength { get; set; }
        public double PedWidth { get; set; }
        public double FC { get; set; }
        public double YldSteel { get; set; }
        public double UnitWtConc { get; set; }
        public double ClearCover { get; set; }
        /// <summary>
        /// Bar sizes are ints, and there are no spacing members.
        /// </summary>
        public int MinBarSize { get; set; }
        public int MaxBarSize { get; set; }
        /// <summary>
        /// There are three unit strings here; nothing in this class ties a value to one of them.
        /// </summary>
        public String LengthUnit { get; set; }
        public String ForceUnit { get; set; }
        public String StressUnit { get; set; }
    }
}
