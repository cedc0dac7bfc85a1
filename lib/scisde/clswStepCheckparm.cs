namespace scisde
{
    /// <summary>
    /// Result of the one-way and punching shear checks of a footing's steps.
    /// </summary>
    public class clswStepCheckparm
    {
        public double Asv2W { get; set; }
        public double EffcovB { get; set; }
        public double EffcovL { get; set; }
        public bool FoundFail { get; set; }
        public double Ptb { get; set; }
        public double Ptd { get; set; }
        public double punchingarea { get; set; }
        public double[,] PunchingDeff { get; set; }
        public double punchingperimeter { get; set; }
        public bool Shear1Wfail { get; set; }
        public bool Shear2Wfail { get; set; }
        public double[,,] StepCritical { get; set; }
    }
}
