namespace scisde
{
    /// <summary>
    /// Result of a stepped footing design: plan, depth and steps, steel top and bottom both ways,
    /// shear steel, quantities and report values.
    /// </summary>
    public class clswStepFoundationparm : clswStepOptimseCollparm
    {
        public double ColumnDowel { get; set; }
        public double punchingarea { get; set; }
        public double punchingperimeter { get; set; }
        public double[] ReportArr { get; set; }
    }
}
