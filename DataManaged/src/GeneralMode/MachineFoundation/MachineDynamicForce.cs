/*
 * One dynamic force on a machine in a load case, given by a location and primary and secondary
 * force and moment components about X, Y and Z.
 */
namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineDynamicForce
    {
        public int JobID { get; set; }
        public int MachineID { get; set; }
        public int LoadCaseID { get; set; }
        public int DynamicForceID { get; set; }
        public double LocationX { get; set; }
        public double LocationY { get; set; }
        public double LocationZ { get; set; }
        public double PrimaryFx { get; set; }
        public double PrimaryFy { get; set; }
        public double PrimaryFz { get; set; }
        public double PrimaryMx { get; set; }
        public double PrimaryMy { get; set; }
        public double PrimaryMz { get; set; }
        public double SecondaryFx { get; set; }
        public double SecondaryFy { get; set; }
        public double SecondaryFz { get; set; }
        public double SecondaryMx { get; set; }
        public double SecondaryMy { get; set; }
        public double SecondaryMz { get; set; }
    }
}
