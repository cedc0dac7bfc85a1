/*
 * Links a job and a named group to a node number, an integer division count and a double bias.
 * Nothing is defaulted.
 */
namespace DataManaged.MatJob
{
    public class MeshCoordInfo
    {
        public int JobID { get; set; }
        public int GroupID { get; set; }
        public string JobName { get; set; }
        public string GroupName { get; set; }
        public int NodeNumber { get; set; }
        public int Division { get; set; }
        public double Bias { get; set; }

    }
}
