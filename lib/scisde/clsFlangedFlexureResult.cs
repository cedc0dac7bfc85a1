/*
 * Carries the outcome of a flanged beam flexure design from the calculation to its callers and
 * report as auto-properties with no logic of its own. Nothing is computed here, so the values
 * agree with each other only if the code that fills them makes them agree. Until set, the doubles
 * and ints read 0, DesignFlag reads false and AsvArray is null.
 */
namespace scisde
{
    /// <summary>
    /// Result of a beam flexure design over its load combinations: tension and compression steel
    /// (mm²) and their percentages of b·d, the governing combination and its forces, whether it
    /// passed, the shear steel per combination, and the code's intermediate values for the report.
    /// </summary>
    public class clsFlangedFlexureResult
    {
        public double AC { get; set; }
        public double Al_Distributed { get; set; }
        public double Al_Min { get; set; }
        public double Al_Torsion { get; set; }
        public double Alpa2 { get; set; }
        public double As2Asldist { get; set; }
        public double As_Flex { get; set; }
        public double As_Flex_Min { get; set; }
        public double AsAsldist { get; set; }
        public double Asc { get; set; }
        public double AscDBlySec { get; set; }
        public double AscMax { get; set; }
        public double Asl { get; set; }
        public double Asldist { get; set; }
        public double AsMinTorsn { get; set; }
        public double AsMinTorsnFlex { get; set; }
        public double Ast { get; set; }
        public double AstBending { get; set; }
        public double AstMax { get; set; }
        public double AstMin { get; set; }
        public double AstNominal { get; set; }
        /// <summary>
        /// A rectangular two-dimensional array, so read its sizes with GetLength(0) and
        /// GetLength(1); Length gives the total cell count, not the row count.
        /// </summary>
        public double[,] AsvArray { get; set; }
        public double BF { get; set; }
        public int CheckForTcr { get; set; }
        public double CrackingTorque { get; set; }
        /// <summary>
        /// An int, so an unset combination reads 0 and cannot be told apart from one stored as 0
        /// without other state.
        /// </summary>
        public int CriticalLC { get; set; }
        public bool DesignFlag { get; set; }
        public double DoublyASC { get; set; }
        public double FlexVRdc { get; set; }
        public double FlexVrdmax { get; set; }
        public double Fsc { get; set; }
        public double K { get; set; }
        public double KDash { get; set; }
        public double Ku { get; set; }
        public double Kud { get; set; }
        public double Lo { get; set; }
        public double M { get; set; }
        public double M2Exceed { get; set; }
        public double Moment { get; set; }
        public double Mu_Balance { get; set; }
        public double Muo { get; set; }
        public double PC { get; set; }
        public double PCOrg { get; set; }
        /// <summary>
        /// PT and PC are not recomputed when Ast or Asc changes, so after editing an area set its
        /// percentage again: Ast 1500 mm² on b·d = 300 × 500 gives PT = 100 × 1500 / 150000 = 1.0.
        /// </summary>
        public double PT { get; set; }
        public double PtMin { get; set; }
        public double PtOrg { get; set; }
        public double sTed { get; set; }
        public double stRdmax { get; set; }
        public double TEdTRd_VEdVRd { get; set; }
        public double TEdTRd_VEdVRdmax { get; set; }
        public double Torsion { get; set; }
        public double TRdc { get; set; }
        public double TRdmax { get; set; }
        public double x { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
