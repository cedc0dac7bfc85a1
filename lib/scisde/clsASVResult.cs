namespace scisde
{
    /// <summary>
    /// Result of a beam shear design at one station: the shear steel Asv/s for shear with torsion
    /// (Asv) and for shear alone (Asv2) in mm²/m, the governing combination and its forces, whether
    /// the section passed, and the code's intermediate values for the report.
    /// </summary>
    public class clsASVResult
    {
        public double Ao { get; set; }
        public double Aoh { get; set; }
        public double Asv { get; set; }
        public double Asv2 { get; set; }
        public double AsvMinShear { get; set; }
        public double AsvMinTorsion { get; set; }
        public double AsvTcrTorsion { get; set; }
        public double AsvTuTorsion { get; set; }
        public double At { get; set; }
        public double Av { get; set; }
        public double AvMin { get; set; }
        public double AvOrg { get; set; }
        public double AxialForce { get; set; }
        public double CotAv { get; set; }
        public int CriticalLC { get; set; }
        public bool DesignFlag { get; set; }
        public double ex { get; set; }
        public double Mu_Section { get; set; }
        public double PhiVn { get; set; }
        public double Shear { get; set; }
        public double ShearKv { get; set; }
        public double ShearMoment { get; set; }
        public double SheartEd { get; set; }
        public double ShearTEdTRd_VEdVRd { get; set; }
        public double ShearTEdTRdVEd_VRd { get; set; }
        public double ShearTRdc { get; set; }
        public double SheartRdmax { get; set; }
        public double SheassTRdmax { get; set; }
        public double stressduetoV { get; set; }
        public double sved { get; set; }
        public double svRdc { get; set; }
        public double svRDmax { get; set; }
        public double Tc { get; set; }
        public double Tcr { get; set; }
        public double Tcr25 { get; set; }
        public double Theta { get; set; }
        public double Torsion { get; set; }
        public bool TorsionDesignFlag { get; set; }
        public double Tv { get; set; }
        public double uc { get; set; }
        public double uh { get; set; }
        public double Vc { get; set; }
        public double VedVt { get; set; }
        public double Veq { get; set; }
        public double Vn { get; set; }
        public double VrdC { get; set; }
        public double Vrdmax { get; set; }
        public double Vs { get; set; }
        public double Vt { get; set; }
        public double VTu { get; set; }
        public double VumaxBybv { get; set; }
        public double Vus { get; set; }
        public double VuT { get; set; }
        public double xTA9 { get; set; }
    }
}
