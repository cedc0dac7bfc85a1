/*
 * Holds one concentrated mass and its height for a load index in a table.
 */
namespace DataManaged.PlantMode
{
    public class OctFootConcLoad
    {
        public int TableID { get; set; }
        public int LoadIndex { get; set; }
        public double Mass { get; set; }
        public double Height { get; set; }
    }
}
