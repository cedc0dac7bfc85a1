/*
 * One axial weight of a machine in a load case, placed by X, Y and Z location.
 */
namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineAxialForce
    {
        public int JobID { get; set; }
        public int MachineID { get; set; }
        public int LoadCaseID { get; set; }
        public int AxialForceID { get; set; }
        public double LocationX { get; set; }
        public double LocationY { get; set; }
        public double LocationZ { get; set; }
        public double Weight { get; set; }
    }
}
