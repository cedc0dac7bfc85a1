namespace DataManaged.MatJob
{
    /// <summary>
    /// A control node at the crossing of grid line XGridLine and grid line ZGridLine.
    /// </summary>
    public class ftMatGridControlNodeTable
    {
        public int JobID { get; set; }
        public int NodeID { get; set; }
        public string JobName { get; set; }
        public int XGridLine { get; set; }
        public int ZGridLine { get; set; }
    }
}
