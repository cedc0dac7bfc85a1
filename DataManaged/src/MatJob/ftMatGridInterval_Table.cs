namespace DataManaged.MatJob
{
    /// <summary>
    /// Grid spacing of a mat: Direction names the axis (X or Z), Spacing the interval between lines.
    /// </summary>
    public class ftMatGridInterval_Table
    {
        public int JobID { get; set; }
        public int IntervalID { get; set; }
        public string JobName { get; set; }
        public string Direction { get; set; }
        public double Spacing { get; set; }
        public int Count { get; set; }
        public string LengthUnit { get; set; }
    }
}
