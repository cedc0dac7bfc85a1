namespace DataManaged.GeneralMode
{
    /// <summary>
    /// Pedestal reinforcement at one support of a combined footing.
    /// </summary>
    public class CombinedFootPedReinf
    {
        public int JobID { get; set; }
        public int CombinedFootID { get; set; }
        public int SupportID { get; set; }
        public string JobName { get; set; }
        public int BarNo { get; set; }
        public int NoOfBars { get; set; }
        public int TieBarNo { get; set; }
        public double TieSpacing { get; set; }
        public string LengthUnit { get; set; }
    }
}
