namespace DataManaged.GeneralMode
{
    /// <summary>
    /// Geometry range of an octagonal pad at one support. Each searched dimension has a Min, a Max
    /// and an increment.
    /// </summary>
    public class OctFootGeometryData
    {
        public int JobID { get; set; }
        public int SupportID { get; set; }
        public string JobName { get; set; }
        public double FootDiaMin { get; set; }
        public double FootDiaMax { get; set; }
        public double FootIncrmnt { get; set; }
        public double FootThickMin { get; set; }
        public double FootThickMax { get; set; }
        public double FootThickIncrmnt { get; set; }
        public double PedDia { get; set; }
        public double PedHeight { get; set; }
        public double SoilDepth { get; set; }
        public string DimUnit { get; set; }
    }
}
