namespace scisde
{
    /// <summary>
    /// Result of the shear design of a column face: shear steel, concrete capacities, the design
    /// shear, and whether it passed.
    /// </summary>
    public class clswResultCollectionparm
    {
        public double Asv { get; set; }
        public double AsvTorsion { get; set; }
        public bool DesignFlag { get; set; }
        public double phivc { get; set; }
        public double PhiVuc { get; set; }
        public object ReportValues { get; set; }
        public double Tc { get; set; }
        public bool TorsionDesignFlag { get; set; }
        public double Tv { get; set; }
        public double Vcmax { get; set; }
        public double VU { get; set; }
        public double Vuc { get; set; }
        public double Vuc1 { get; set; }
        public double Vuc2 { get; set; }
        public double Vuc3 { get; set; }
        public double Vus { get; set; }
    }
}
