/*
 * Computes a clear length by taking (n_c - 0.5) hole widths of d_h off L_cgv, optionally scaled by
 * a factor. When logging is active it also writes the worked equation to the shared equation log
 * inherited from EqEquation. Each Calc overload finishes the arithmetic before logging, so the
 * logged line shows exactly the value returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearGussetNetClawLength : EqEquation
    {
        /// <summary>
        /// When MustApplyTimesFactor accepts the factor, the template wraps the whole expression in
        /// it; otherwise the factor is left out. Slots 0 to 5 take the six fixed tokens, the symbol
        /// names follow, then the formatted values in formula order. The result is logged with Low
        /// priority and no clause reference.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_cgv, double n_c, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}) = {7} * ({11} - ({12} - 0.5)*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(127), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(125), Nomenclature.DisplayName(155), Nomenclature.DisplayName(70), L_cgv.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9} = {10} - ({11} - 0.5)*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(127), Nomenclature.DisplayName(125), Nomenclature.DisplayName(155), Nomenclature.DisplayName(70), L_cgv.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(DataType.None), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double L_cgv, double n_c, double d_h)
        {
            // Example: L_cgv = 200, n_c = 3, d_h = 22 gives 200 - 2.5*22 = 145, and a factor of
            // 0.9 makes it 130.5. No lower bound is applied, so enough holes give a negative
            // length.
            var Result = TimesFactor * (L_cgv - ((n_c - 0.5) * d_h));
            if (IsLogginActive()) WriteToLog(TimesFactor, L_cgv, n_c, d_h, Result);
            return Result;
        }
        /// <summary>
        /// Passes 1 as the factor so the log receives the same argument list as the scaled
        /// overload.
        /// </summary>
        public static double Calc(double L_cgv, double n_c, double d_h)
        {
            var Result = (L_cgv - ((n_c - 0.5) * d_h));
            if (IsLogginActive()) WriteToLog(1, L_cgv, n_c, d_h, Result);
            return Result;
        }
    }
}
