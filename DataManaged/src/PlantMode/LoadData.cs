/*
 * Holds one load entry for a job and footing: a string load type, int head condition and mode
 * codes, axial load, shear, deflection, moment and slope, with unit strings for four of these but
 * none for slope.
 */
namespace DataManaged.PlantMode
{
    public class LoadData
    {
        public int JobID { get; set; }
        public int FootID { get; set; }
        public string JobName { get; set; }
        public int LoadID { get; set; }
        public string LoadType { get; set; }
        public int HeadCond { get; set; }
        public int ForceDef { get; set; }
        public int MomentRot { get; set; }
        public double AxialLoad { get; set; }
        public double Shear { get; set; }
        public double LateralDeflect { get; set; }
        public double Moment { get; set; }
        public double Slope { get; set; }
        public string LoadForceUnit { get; set; }
        public string ShearUnit { get; set; }
        public string LateralDeflectUnit { get; set; }
        public string MomentUnit { get; set; }
    }
}
