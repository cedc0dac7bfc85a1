using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;


namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Edge bearing stress σc1 = N(1 + 6e/L)/L/B, optionally scaled. Example: N = 1000000, e = 100,
	/// L = 600, B = 400 give 1 + 6·100/600 = 2, so 2000000/600/400 ≈ 8.33. With e = 0 this is
	/// N/(L·B), and a negative e lowers the result. L and B are not checked: a zero gives Infinity
	/// or NaN, not an exception.
	/// </summary>
	public class EqSigmaC1 : EqEquation
	{
        private static void WriteToLog(double TimesFactor, double BP_N, double BP_e, double BP_L, double BP_B, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // L appears twice in the formula, so {10} and {14} are each used twice. B's symbol
                // and value sit at {11} and {15}.
                AddEquationToLog(@"{6} = {7} * ({8}*(1 + 6*{9}/{10})/{10}/{11}) = {7} * ({12}*(1 + 6*{13}/{14})/{14}/{15}) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(52),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(51), Nomenclature.DisplayName(45), Nomenclature.DisplayName(47), Nomenclature.DisplayName(43),
                BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"), BP_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3 C1", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, every placeholder shifts down by one from the factored form.
                AddEquationToLog(@"{6} = {7}*(1 + 6*{8}/{9})/{9}/{10} = {11}*(1 + 6*{12}/{13})/{13}/{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(52),
                Nomenclature.DisplayName(51), Nomenclature.DisplayName(45), Nomenclature.DisplayName(47), Nomenclature.DisplayName(43),
                BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"), BP_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3 C1", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// σc1 = TimesFactor * N*(1 + 6*e/L)/L/B
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="BP_N">Given BP_N</param>
        /// <param name="BP_e">Given BP_e</param>
        /// <param name="BP_L">Given BP_L</param>
        /// <param name="BP_B">Given BP_B</param>
        public static double Calc(double TimesFactor, double BP_N, double BP_e, double BP_L, double BP_B)
        {
            // Calculate
            double Result = TimesFactor * (BP_N * (1.0 + 6 * BP_e / BP_L) / BP_L / BP_B);

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, BP_N, BP_e, BP_L, BP_B, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// σc1 = N*(1 + 6*e/L)/L/B
        /// </summary>
        /// <param name="BP_N">Given BP_N</param>
        /// <param name="BP_e">Given BP_e</param>
        /// <param name="BP_L">Given BP_L</param>
        /// <param name="BP_B">Given BP_B</param>
        public static double Calc(double BP_N, double BP_e, double BP_L, double BP_B)
        {
            // Calculate
            double Result = BP_N * (1.0 + 6 * BP_e / BP_L) / BP_L / BP_B;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, BP_N, BP_e, BP_L, BP_B, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
