namespace scisde
{
    /// <summary>
    /// Result of the uplift and sliding check of a footing: whether it failed, and the report
    /// values.
    /// </summary>
    public class clswCheckUpliftAndSlidingparm
    {
        public bool FoundFail { get; set; }
        public double[] ReportArr { get; set; }
    }
}
