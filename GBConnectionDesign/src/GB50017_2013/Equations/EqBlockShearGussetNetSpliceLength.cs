/*
 * Works out a clear length from L_sgv the same way the claw-length equation does, by subtracting
 * (n_c - 0.5) hole widths of d_h, with an optional multiplying factor. Logging is checked after
 * the result is known, so the values are only formatted into text when the equation log is active.
 * Only the input and result symbol ids differ from the claw-length version.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearGussetNetSpliceLength : EqEquation
    {
        /// <summary>
        /// Two templates share their value slots. The factored one repeats placeholder 7, the
        /// factor, on both the symbolic and the numeric side of the equation. Lengths are formatted
        /// as Length and n_c as a plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_sgv, double n_c, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}) = {7} * ({11} - ({12} - 0.5)*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(138), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(137), Nomenclature.DisplayName(155), Nomenclature.DisplayName(70), L_sgv.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9} = {10} - ({11} - 0.5)*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(138), Nomenclature.DisplayName(137), Nomenclature.DisplayName(155), Nomenclature.DisplayName(70), L_sgv.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double L_sgv, double n_c, double d_h)
        {
            // Example: L_sgv = 120, n_c = 2, d_h = 18 gives 120 - 1.5*18 = 93. With n_c = 1 only
            // half a hole width, 9, is removed, giving 111.
            var Result = TimesFactor * (L_sgv - ((n_c - 0.5) * d_h));
            if (IsLogginActive()) WriteToLog(TimesFactor, L_sgv, n_c, d_h, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled overload. It logs through the same writer with a factor of 1.
        /// </summary>
        public static double Calc(double L_sgv, double n_c, double d_h)
        {
            var Result = (L_sgv - ((n_c - 0.5) * d_h));
            if (IsLogginActive()) WriteToLog(1, L_sgv, n_c, d_h, Result);
            return Result;
        }
    }
}
