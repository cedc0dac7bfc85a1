namespace DataManaged.GeneralMode
{
    /// <summary>
    /// Pedestal dimensions at one support of a combined footing.
    /// </summary>
    public class CombinedFootPedData
    {
        public int JobID { get; set; }
        public int CombinedFootID { get; set; }
        public int SupportID { get; set; }
        public string JobName { get; set; }
        public double PedHeight { get; set; }
        public double PedLength { get; set; }
        public double PedWidth { get; set; }
        public string LengthUnit { get; set; }
    }
}
