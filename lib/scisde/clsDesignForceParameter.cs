namespace scisde
{
    /// <summary>
    /// The design forces of a beam section for a single load combination: moment and torsion
    /// (kN·m), shear and axial force (kN).
    /// </summary>
    public class clsDesignForceParameter
    {
        public double AxialForce { get; set; }
        public int BeamNo { get; set; }
        public int LCType { get; set; }
        public double Moment { get; set; }
        public double Shear { get; set; }
        public double ShearMoment { get; set; }
        public double Torsion { get; set; }
    }
}
