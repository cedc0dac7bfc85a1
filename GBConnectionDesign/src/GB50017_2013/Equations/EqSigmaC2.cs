using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;


namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Bearing stress σc2 = 2N/(3·B·(L/2 − e)), optionally scaled. Example: N = 600000, B = 400, L
	/// = 600, e = 200 give L/2 − e = 100, so 2·600000/3/400/100 = 10. At e = L/2 the last divisor
	/// is zero and the result is Infinity or NaN. For e &gt; L/2 the result turns negative.
	/// </summary>
	public class EqSigmaC2 : EqEquation
	{
        /// <summary>
        /// Parameter order is N, B, L, e, unlike EqSigmaC1's N, e, L, B. Positional calls to both
        /// classes must keep each class's own order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double BP_N, double BP_B, double BP_L, double BP_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The array lists symbols and values in the B, L, e order used by the format, so
                // {13}–{15} line up with {9}–{11}.
                AddEquationToLog(@"{6} = {7} * (2*{8}/3/{9}/({10}/2 - {11})) = {7} * (2*{12}/3/{13}/({14}/2 - {15})) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(52),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(51), Nomenclature.DisplayName(43), Nomenclature.DisplayName(47), Nomenclature.DisplayName(45),
                BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"), BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3 C2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = 2*{7}/3/{8}/({9}/2 - {10}) = 2*{11}/3/{12}/({13}/2 - {14}) = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(52),
                Nomenclature.DisplayName(51), Nomenclature.DisplayName(43), Nomenclature.DisplayName(47), Nomenclature.DisplayName(45),
                BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"), BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3 C2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// σc2 = TimesFactor * (2*N/3/B/(L/2 - e))
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="BP_N">Given BP_N</param>
        /// <param name="BP_B">Given BP_B</param>
        /// <param name="BP_L">Given BP_L</param>
        /// <param name="BP_e">Given BP_e</param>
        public static double Calc(double TimesFactor, double BP_N, double BP_B, double BP_L, double BP_e)
        {
            // Calculate
            double Result = TimesFactor * (2.0 * BP_N / 3.0 / BP_B / (BP_L / 2.0 - BP_e));

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, BP_N, BP_B, BP_L, BP_e, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// σc2 = 2*N/3/B/(L/2 - e)
        /// </summary>
        /// <param name="BP_N">Given BP_N</param>
        /// <param name="BP_B">Given BP_B</param>
        /// <param name="BP_L">Given BP_L</param>
        /// <param name="BP_e">Given BP_e</param>
        public static double Calc(double BP_N, double BP_B, double BP_L, double BP_e)
        {
            // Calculate
            double Result = 2.0 * BP_N / 3.0 / BP_B / (BP_L / 2.0 - BP_e);

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, BP_N, BP_B, BP_L, BP_e, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
