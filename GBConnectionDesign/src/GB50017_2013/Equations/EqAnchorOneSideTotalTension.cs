/*
 * Computes BP_N × (BP_e − BP_L/2 + BP_xn/3) / (BP_L − BP_lt − BP_xn/3), optionally multiplied by a
 * factor, and logs the worked equation at high priority under "Table 8-3 8-134" when logging is
 * active. Its summary describes the value as the total tension on the anchor tension side. Both
 * Calc overloads evaluate the same formula and then hand all five inputs plus the result to
 * WriteToLog. WriteToLog prints either the factored or the plain template, depending on
 * MustApplyTimesFactor.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Stateless equation class: all members are static, and logging, the factor check and the log
    /// sink are inherited from EqEquation.
    /// </summary>
    public class EqAnchorOneSideTotalTension : EqEquation
    {
        /// <summary>
        /// 锚栓受拉一侧的总拉力计算公式
        /// </summary>
        /// <param name="BP_N"></param>
        /// <param name="BP_e"></param>
        /// <param name="BP_L"></param>
        /// <param name="BP_xn"></param>
        /// <param name="BP_lt"></param>
        public static double Calc(double TimesFactor, double BP_N, double BP_e, double BP_L, double BP_xn, double BP_lt)
        {
            // Example: BP_N = 1000, BP_e = 500, BP_L = 600, BP_xn = 300, BP_lt = 50 give a
            // numerator bracket of 500 − 300 + 100 = 300 and a denominator of 600 − 50 − 100 =
            // 450, so the result is 1000 × 300 / 450 ≈ 666.67 before the factor. Because this is
            // double arithmetic, a zero denominator produces infinity or NaN rather than an
            // exception. A negative numerator bracket gives a negative result.
            double Result = TimesFactor * (BP_N * (BP_e - BP_L / 2 + BP_xn / 3) / (BP_L - BP_lt - BP_xn / 3));

            // The log call comes after the calculation so the template can show the computed
            // result.
            if (IsLogginActive()) WriteToLog(TimesFactor, BP_N, BP_e, BP_L, BP_xn, BP_lt, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload; the expression matches the one above without the multiplier.
        /// </summary>
        public static double Calc(double BP_N, double BP_e, double BP_L, double BP_xn, double BP_lt)
        {
            double Result = BP_N * (BP_e - BP_L / 2 + BP_xn / 3) / (BP_L - BP_lt - BP_xn / 3);

            // A factor of 1 lets WriteToLog choose the plain template when MustApplyTimesFactor
            // rejects it.
            if (IsLogginActive()) WriteToLog(1, BP_N, BP_e, BP_L, BP_xn, BP_lt, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double BP_N, double BP_e, double BP_L, double BP_xn, double BP_lt, double Result)
        {
            // This check only affects the printed template. The returned value already includes
            // TimesFactor either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices {6} to {12} are the result name, the factor, and the names for force,
                // eccentricity, length, xn and lt. Indices {13} to {17} are the formatted input
                // values and {18} is the result. BP_L and BP_xn appear twice in the formula, so
                // the template reuses {10}/{15} and {11}/{16}.
                AddEquationToLog(
                "{6} = {7} * ({8}*({9} - {10}/2 + {11}/3)/({10} - {12} - {11}/3)) = {7} * ({13}*({14} - {15}/2 + {16}/3)/({15} - {17} - {16}/3)) = {5}{18}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_LF3)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.BP_F)
                      , Nomenclature.DisplayName(Parameter.BP_e)
                      , Nomenclature.DisplayName(Parameter.BP_L)
                      , Nomenclature.DisplayName(Parameter.Anchor_xn)
                      , Nomenclature.DisplayName(Parameter.BP_lt)
                      , General.Core.DoubleExtension.ToSmartString(BP_N, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_e, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_L, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_xn, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_lt, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Force_Normal,"{2}[","]{2}")},
                "Table 8-3 8-134",
            EQuationPriority.High);
            }
            else
            {
                // Without the factor, the names occupy {7} to {11}, the values {12} to {16} and
                // the result {17}. {9}/{14} and {10}/{15} repeat for BP_L and BP_xn, mirroring the
                // formula.
                AddEquationToLog(
                "{6} = {7}*({8} - {9}/2 + {10}/3)/({9} - {11} - {10}/3) = {12}*({13} - {14}/2 + {15}/3)/({14} - {16} - {15}/3) = {5}{17}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_LF3)
                      , Nomenclature.DisplayName(Parameter.BP_F)
                      , Nomenclature.DisplayName(Parameter.BP_e)
                      , Nomenclature.DisplayName(Parameter.BP_L)
                      , Nomenclature.DisplayName(Parameter.Anchor_xn)
                      , Nomenclature.DisplayName(Parameter.BP_lt)
                      , General.Core.DoubleExtension.ToSmartString(BP_N, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_e, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_L, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_xn, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_lt, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Force_Normal,"{2}[","]{2}")},
                "Table 8-3 8-134",
            EQuationPriority.High);
            }
        }
    }
}
