/*
 * Holds primary load inputs for one HeatExFootID: empty, operating, test, live, erection, misc,
 * thermal and bundle pull values, shell and channel end shares, a plate friction coefficient and
 * self weight settings.
 */
namespace DataManaged.PlantMode
{
    public class HeatExPrimLoad
    {
        /// <summary>
        /// The default end shares 0.4 and 0.6 add to 1.0, but nothing here keeps them summing to 1
        /// when one changes; SumToHundredPercent and IncludeSelfWeight start at 0 while
        /// SelfWeightFactor starts at 1.0.
        /// </summary>
        public HeatExPrimLoad()
        {
            ShellEndPercent = 0.4;
            ChannelEndPercent = 0.6;
            CoeffOfFrictPlate = 0.4;
            SelfWeightFactor = 1.0;
            ForceUnit = "kip";
            MomentUnit = "kip-in";
        }
        public int HeatExFootID { get; set; }
        public double EmptyLoad { get; set; }
        public double EmptyMoment { get; set; }
        public double OperatingLoad { get; set; }
        public double OperatingMoment { get; set; }
        public double TestLoad { get; set; }
        public double LiveLoad { get; set; }
        public double ErectionLoad { get; set; }
        public double MiscAxialLoad { get; set; }
        public double MiscMomLong { get; set; }
        public double MiscMomTran { get; set; }
        public double ThermalLoad { get; set; }
        public double BundlePullForce { get; set; }
        public double ShellEndPercent { get; set; }
        public double ChannelEndPercent { get; set; }
        public int SumToHundredPercent { get; set; }
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        public double CoeffOfFrictPlate { get; set; }
        public int CodeIndex { get; set; }
        public int IncludeSelfWeight { get; set; }
        public double SelfWeightFactor { get; set; }
    }
}
