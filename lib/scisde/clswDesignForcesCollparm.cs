namespace scisde
{
    /// <summary>
    /// The forces of a column face for its shear design: axial force and shear (kN), moment and
    /// torsion (kN·m).
    /// </summary>
    public class clswDesignForcesCollparm
    {
        public double AxialForce { get; set; }
        public double Moment { get; set; }
        public double Shear { get; set; }
        public double Torsion { get; set; }
    }
}
