/*
 * Links a job's strap footing to its nodes, held as one NodesAssigned string, not a list.
 */
namespace DataManaged.GeneralMode
{
    public class StrapJobDefinitionTable
    {
        public int JobID { get; set; }
        public int StrapFootID { get; set; }
        public string JobName { get; set; }
        public string NodesAssigned { get; set; }
        
    }
}
