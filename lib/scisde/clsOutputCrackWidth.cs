/*
 * Carries the results of a crack width and stress check as a plain property bag. Pass or fail
 * comes in two forms, as the bools CrackWidthFlag and StressFlag and as the strings WcrCheck,
 * PermisibleStressCheck, StrainCheck and CheckReinf, and nothing here keeps the two forms in
 * agreement.
 */
namespace scisde
{
    /// <summary>
    /// Result of a crack width or stress check of a section under service moment: the cracked
    /// section values, the stresses against their limits, the crack width and the steel area the
    /// check asks for.
    /// </summary>
    public class clsOutputCrackWidth
    {
        public double Aceff { get; set; }
        public double alpha2 { get; set; }
        public double alpha3 { get; set; }
        public double AstComp { get; set; }
        public double AstReq { get; set; }
        public double BMUnfactored { get; set; }
        /// <summary>
        /// Each string field starts as null, not as an empty string, so a check that never ran
        /// leaves it null and readers must allow for that.
        /// </summary>
        public string CheckReinf { get; set; }
        public bool CrackWidthFlag { get; set; }
        public double CrackWidthValue { get; set; }
        public double Ddash { get; set; }
        public double Dia { get; set; }
        public double ecc { get; set; }
        public double Epsillon_deff { get; set; }
        public double Epsillon_m { get; set; }
        public double Es { get; set; }
        public double fct { get; set; }
        public double Hcc { get; set; }
        public double K { get; set; }
        public double k1 { get; set; }
        public double k2 { get; set; }
        public double k3 { get; set; }
        public double k4 { get; set; }
        public double k5 { get; set; }
        public double k6 { get; set; }
        public double ModularRatio { get; set; }
        public double NoOfBars { get; set; }
        public string PermisibleStressCheck { get; set; }
        public double PermissibleStress { get; set; }
        public double PermStressConcrete { get; set; }
        public double phicc { get; set; }
        public double phiccb { get; set; }
        public double Pp { get; set; }
        public double SigmaCBC { get; set; }
        public double SigmaCBCActual { get; set; }
        public double Sp { get; set; }
        public double Spacing { get; set; }
        public double SpAct { get; set; }
        public double SpMax1 { get; set; }
        public double SpMax2 { get; set; }
        public double SteelRatio { get; set; }
        public string StrainCheck { get; set; }
        /// <summary>
        /// A double rather than an int, so a combination id taken from an int field has to be
        /// converted before it is compared or used as a key.
        /// </summary>
        public double Stress_LoadCombId { get; set; }
        public bool StressFlag { get; set; }
        /// <summary>
        /// Null until assigned, so callers must check for null before indexing it.
        /// </summary>
        public string[] TempReinfArray { get; set; }
        public double th { get; set; }
        public string WcrCheck { get; set; }
        public double X { get; set; }
        public double Xact { get; set; }
    }
}
