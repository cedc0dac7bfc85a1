/*
 * Holds primary loads for one TableID as axial, shear and moment values for empty, operating,
 * test, erection and user cases, with force, shear and moment unit strings and self weight
 * settings.
 */
namespace DataManaged.PlantMode
{
    public class OctFootPrimLoad
    {
        public int OctFootPrimLoadID { get; set; }
        public int TableID { get; set; }
        public double EmptyLoad { get; set; }
        public double EmptyShear { get; set; }
        public double EmptyMoment { get; set; }
        public double OperatingLoad { get; set; }
        public double OperatingShear { get; set; }
        public double OperatingMoment { get; set; }
        public double TestAxial { get; set; }
        public double TestShear { get; set; }
        public double TestMoment { get; set; }
        public double ErectionAxial { get; set; }
        public double ErectionShear { get; set; }
        public double ErectionMoment { get; set; }
        public double UserAxial { get; set; }
        public double UserShear { get; set; }
        public double UserMoment { get; set; }
        public string ForceUnit { get; set; }
        public string ShearUnit { get; set; }
        public string MomentUnit { get; set; }
        public int CodeIndex { get; set; }
        /// <summary>
        /// With no constructor, SelfWeightFactor starts at 0, unlike HeatExPrimLoad, which defaults
        /// it to 1.0.
        /// </summary>
        public int IncludeSelfWeight { get; set; }
        public double SelfWeightFactor { get; set; }
    }
}
