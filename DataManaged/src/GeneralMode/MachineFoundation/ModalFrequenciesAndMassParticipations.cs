/*
 * One modal result row for a node: the mode number and ID, node coordinates, X, Y and Z values,
 * mass participation per axis, and frequency, tagged with the job's name and ID.
 */
namespace DataManaged.GeneralMode.MachineFoundation
{
    public class ModalFrequenciesAndMassParticipations
    {
        public string JobName { get; set; }
        public int JobID { get; set; }
        public int NodeID { get; set; }
        public int Mode { get; set; }
        public int ModeID { get; set; }
        public double CoorX { get; set; }
        public double CoorY { get; set; }
        public double CoorZ { get; set; }
        /// <summary>
        /// X, Y and Z are stored separately from CoorX, CoorY and CoorZ, and nothing here links the
        /// two sets.
        /// </summary>
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double ParticipationX { get; set; }
        public double ParticipationY { get; set; }
        public double ParticipationZ { get; set; }
        public double Frequency { get; set; }
    }
}
