namespace scisde
{
    /// <summary>
    /// The section and forces of a wall for its shear design.
    /// </summary>
    public class clsDesignDataCollparm
    {
        public double AxialForce { get; set; }
        public double CaseType { get; set; }
        public double ClearHt { get; set; }
        public double ColB { get; set; }
        public double ColD { get; set; }
        public double ColGrossArea { get; set; }
        public double CornerDia { get; set; }
        public double EDepth { get; set; }
        public int LnkLegs { get; set; }
        public double Moment { get; set; }
        public double PT { get; set; }
        public double Shear { get; set; }
    }
}
