/*
 * Computes a net length for a brace as d_brace plus twice the bracketed term (L_ovg - L_ev -
 * d_hc/2), minus n holes of width d_hs. An optional multiplier scales the whole result. The result
 * is logged under display symbol 132, the same symbol the T-brace version uses. Callers therefore
 * get one logged quantity whichever brace form applies.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearGussetNetTensionLengthIBrace : EqEquation
    {
        /// <summary>
        /// The symbol names take slots 6 to 13 and the seven values the slots after them, in the
        /// order they appear in the formula. In the factored template every value slot is one
        /// higher, because slot 7 holds the factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double d_brace,double L_ovg,double L_ev, double d_hc, double n, double d_hs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*({9} - {10} - {11}/2) - {12}*{13}) = {7} * ({14} + 2*({15} - {16} - {17}/2) - {18}*{19}) = {5}{20}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(132), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(67), Nomenclature.DisplayName(133), Nomenclature.DisplayName(130), Nomenclature.DisplayName(71), Nomenclature.DisplayName(153), Nomenclature.DisplayName(72), d_brace.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ovg.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hc.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.None), d_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + 2*({8} - {9} - {10}/2) - {11}*{12} = {13} + 2*({14} - {15} - {16}/2) - {17}*{18} = {5}{19}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(132), Nomenclature.DisplayName(67), Nomenclature.DisplayName(133), Nomenclature.DisplayName(130), Nomenclature.DisplayName(71), Nomenclature.DisplayName(153), Nomenclature.DisplayName(72), d_brace.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ovg.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hc.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.None), d_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double d_brace, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            // Example: d_brace = 150, L_ovg = 80, L_ev = 40, d_hc = 22, n = 2, d_hs = 22 gives 150
            // + 2*(80 - 40 - 11) - 44 = 150 + 58 - 44 = 164. Only half of d_hc is subtracted
            // inside the bracket, but that bracket is doubled, so a whole d_hc comes off in total.
            var Result = TimesFactor * (d_brace + 2 * (L_ovg - L_ev - d_hc / 2) - n * d_hs);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_brace, L_ovg, L_ev, d_hc, n, d_hs, Result);
            return Result;
        }
        /// <summary>
        /// Same formula without a factor. It passes 1 to the log writer.
        /// </summary>
        public static double Calc(double d_brace, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            var Result = (d_brace + 2 * (L_ovg - L_ev - d_hc / 2) - n * d_hs);
            if (IsLogginActive()) WriteToLog(1, d_brace, L_ovg, L_ev, d_hc, n, d_hs, Result);
            return Result;
        }
    }
}
