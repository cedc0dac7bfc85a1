namespace scisde
{
    /// <summary>
    /// Result of a column link design: diameters and spacings per zone, the links data, and whether
    /// it failed.
    /// </summary>
    public class clswShearDiaSpcCollparm
    {
        public double[] AshSpacing { get; set; }
        public double FitmentFactor { get; set; }
        public double[] LinksData { get; set; }
        public double MinFitmentDia { get; set; }
        public int NonDuctLinkDia { get; set; }
        public int NonDuctLinkDiaPresent { get; set; }
        public bool ShearFailFlag { get; set; }
        public double Spacing1 { get; set; }
        public double Spacing10 { get; set; }
        public double Spacing2 { get; set; }
        public double Spacing3 { get; set; }
        public double Spacing4 { get; set; }
        public double Spacing5 { get; set; }
        public double Spacing6 { get; set; }
        public double Spacing7 { get; set; }
        public double Spacing8 { get; set; }
        public double Spacing9 { get; set; }
    }
}
