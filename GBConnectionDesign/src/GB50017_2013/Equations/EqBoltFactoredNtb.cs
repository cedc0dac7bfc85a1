/*
 * Multiplies a bolt tension value N_tb by a reduction coefficient, with an optional extra factor,
 * and logs the result when logging is active. It mirrors the Ncb equation, but uses symbol 166 for
 * both the result and the N_tb input, next to coefficient symbol 176. The logged line therefore
 * reads as the same quantity before and after reduction.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltFactoredNtb : EqEquation
    {
        /// <summary>
        /// Both templates list the coefficient first and N_tb second, matching the product. Only
        /// the factored template shows the factor, and it shows it at slot 7 on both sides.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double ReductionCeofficient, double N_tb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(166), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(176), Nomenclature.DisplayName(166), ReductionCeofficient.ToSmartString(DataType.None), N_tb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(166), Nomenclature.DisplayName(176), Nomenclature.DisplayName(166), ReductionCeofficient.ToSmartString(DataType.None), N_tb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
        }
        public static double Calc(double TimesFactor, double ReductionCeofficient, double N_tb)
        {
            // Example: coefficient 0.8 and N_tb = 125000 give 100000. A coefficient of 1 returns
            // N_tb unchanged, apart from the factor.
            var Result = TimesFactor * (ReductionCeofficient * N_tb);
            if (IsLogginActive()) WriteToLog(TimesFactor, ReductionCeofficient, N_tb, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled overload. It passes 1 as the factor to the log writer.
        /// </summary>
        public static double Calc(double ReductionCeofficient, double N_tb)
        {
            var Result = (ReductionCeofficient * N_tb);
            if (IsLogginActive()) WriteToLog(1, ReductionCeofficient, N_tb, Result);
            return Result;
        }
    }
}
