namespace scisde
{
    /// <summary>
    /// A column face as a beam section for its shear design: sizes and cover (mm), steel percentage
    /// and link diameter.
    /// </summary>
    public class clswBeamCollparm
    {
        public double ASTCalc { get; set; }
        public double Breadth { get; set; }
        public int CaseType { get; set; }
        public double Cover { get; set; }
        public double Depth { get; set; }
        public int LoadTypeEq { get; set; }
        public double PT { get; set; }
        public double StirrupDia { get; set; }
        public double TcMax { get; set; }
    }
}
