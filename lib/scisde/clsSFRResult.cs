namespace scisde
{
    /// <summary>
    /// Result of a side-face reinforcement design: bar diameter, mark and count per face, spacing
    /// and the notation.
    /// </summary>
    public class clsSFRResult
    {
        public int BarDia { get; set; }
        public string BarMark { get; set; }
        public int BarNos { get; set; }
        public bool DesignFlag { get; set; }
        public string SFRInit { get; set; }
        public double SFRProv { get; set; }
        public double Spacing { get; set; }
    }
}
