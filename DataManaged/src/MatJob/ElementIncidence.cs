namespace DataManaged.MatJob
{
    /// <summary>
    /// Plate element incidences. A triangle leaves Node4 at 0.
    /// </summary>
    public class ElementIncidence
    {
        public int JobID { get; set; }
        public int ElementID { get; set; }
        public string JobName { get; set; }
        public int Node1 { get; set; }
        public int Node2 { get; set; }
        public int Node3 { get; set; }
        public int Node4 { get; set; }
    }
}
