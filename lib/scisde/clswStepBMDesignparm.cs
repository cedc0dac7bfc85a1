namespace scisde
{
    /// <summary>
    /// Result of the bending design of a footing's steps: steel along L and B, the steel
    /// percentages, effective covers and whether it failed.
    /// </summary>
    public class clswStepBMDesignparm
    {
        public double AstB { get; set; }
        public double AstL { get; set; }
        public bool BMFail { get; set; }
        public double CalcBMB { get; set; }
        public double CalcBML { get; set; }
        public double EffcovB { get; set; }
        public double EffcovL { get; set; }
        public bool FoundFail { get; set; }
        public double Ptb { get; set; }
        public double Ptd { get; set; }
        public double[,,] StepCritical { get; set; }
    }
}
