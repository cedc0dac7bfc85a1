namespace DataManaged.MatJob
{
    /// <summary>
    /// One grid line along Z, at Position in LengthUnit.
    /// </summary>
    public class ftMatGridLine_Z_Table
    {
        public int JobID { get; set; }
        public int GridLineID { get; set; }
        public string JobName { get; set; }
        public double Position { get; set; }
        public string LengthUnit { get; set; }
    }
}
