using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;


namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Bearing stress σc3 = 2N(e + L/2 − lt)/(B·xn·(L − lt − xn/3)), optionally scaled. Example: N
	/// = 300000, e = 400, L = 600, lt = 50, B = 400, xn = 300 give a numerator of 2·300000·650 =
	/// 390000000 and a denominator of 400·300·450 = 54000000, so the result is ≈ 7.22. A zero B or
	/// xn gives Infinity or NaN, as does xn = 3(L − lt). A larger xn makes the last divisor
	/// negative.
	/// </summary>
	public class EqSigmaC3 : EqEquation
	{
        /// <summary>
        /// Parameter order is N, e, L, lt, B, xn. Calc passes them through in that order, and the
        /// array follows it so that {14}–{19} match the symbols at {8}–{13}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double BP_N, double BP_e, double BP_L, double BP_lt, double BP_B, double BP_xn, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // L, lt and xn each appear twice in the formula, so their placeholders repeat. The
                // xn/3 term reuses the xn entries rather than adding new ones.
                AddEquationToLog(@"{6} = {7} * (2*{8}*({9} + {10}/2 - {11})/{12}/{13}/({10} - {11} - {13}/3)) = {7} * (2*{14}*({15} + {16}/2 - {17})/{18}/{19}/({16} - {17} - {19}/3)) = {5}{20}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(52),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(51), Nomenclature.DisplayName(45), Nomenclature.DisplayName(47), Nomenclature.DisplayName(48), Nomenclature.DisplayName(43), Nomenclature.DisplayName(53),
                BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"), BP_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_lt.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_xn.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3 C3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = 2*{7}*({8} + {9}/2 - {10})/{11}/{12}/({9} - {10} - {12}/3) = 2*{13}*({14} + {15}/2 - {16})/{17}/{18}/({15} - {16} - {18}/3) = {5}{19}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(52),
                Nomenclature.DisplayName(51), Nomenclature.DisplayName(45), Nomenclature.DisplayName(47), Nomenclature.DisplayName(48), Nomenclature.DisplayName(43), Nomenclature.DisplayName(53),
                BP_N.ToSmartString(DataType.Force, "{2}[", "]{2}"), BP_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_L.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_lt.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_B.ToSmartString(DataType.Length, "{2}[", "]{2}"), BP_xn.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3 C3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// σc3 = TimesFactor * (2*N*(e + L/2 - lt)/B/xn/(L - lt - xn/3))
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="BP_N">Given BP_N</param>
        /// <param name="BP_e">Given BP_e</param>
        /// <param name="BP_L">Given BP_L</param>
        /// <param name="BP_lt">Given BP_lt</param>
        /// <param name="BP_B">Given BP_B</param>
        /// <param name="BP_xn">Given BP_xn</param>
        public static double Calc(double TimesFactor, double BP_N, double BP_e, double BP_L, double BP_lt, double BP_B, double BP_xn)
        {
            // Calculate
            double Result = TimesFactor * (2.0 * BP_N * (BP_e + BP_L / 2.0 - BP_lt) / BP_B / BP_xn / (BP_L - BP_lt - BP_xn / 3.0));

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, BP_N, BP_e, BP_L, BP_lt, BP_B, BP_xn, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// σc3 = 2*N*(e + L/2 - lt)/B/xn/(L - lt - xn/3)
        /// </summary>
        /// <param name="BP_N">Given BP_N</param>
        /// <param name="BP_e">Given BP_e</param>
        /// <param name="BP_L">Given BP_L</param>
        /// <param name="BP_lt">Given BP_lt</param>
        /// <param name="BP_B">Given BP_B</param>
        /// <param name="BP_xn">Given BP_xn</param>
        public static double Calc(double BP_N, double BP_e, double BP_L, double BP_lt, double BP_B, double BP_xn)
        {
            // Calculate
            double Result = 2.0 * BP_N * (BP_e + BP_L / 2.0 - BP_lt) / BP_B / BP_xn / (BP_L - BP_lt - BP_xn / 3.0);

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, BP_N, BP_e, BP_L, BP_lt, BP_B, BP_xn, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
