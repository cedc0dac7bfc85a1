namespace scisde
{
    /// <summary>
    /// Result of the threshold axial force check of a column's links.
    /// </summary>
    public class clsThresholdLinkResultparm
    {
        public int BoundryInt { get; set; }
        public double[] DuctLinks { get; set; }
        public double[] NonDuctLinks { get; set; }
        public int RAMMemberFlag { get; set; }
    }
}
