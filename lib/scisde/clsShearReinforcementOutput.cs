namespace scisde
{
    /// <summary>
    /// Result of a beam link design: legs, diameter, mark, spacing and the notation (e.g.
    /// "2L-T10@150"), with the area provided.
    /// </summary>
    public class clsShearReinforcementOutput
    {
        public double AsvProvided { get; set; }
        public string Barmark { get; set; }
        public double ShearDia { get; set; }
        public int ShearLegs { get; set; }
        public string ShearReinforcement { get; set; }
        public double Spacing { get; set; }
        public double SpacingCal { get; set; }
        public double Vu { get; set; }
        public double X1 { get; set; }
        public double Y1 { get; set; }
    }
}
