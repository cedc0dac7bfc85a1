/*
 * Computes a net length for a brace: half of d_brace plus half of spa plus L_ovg, then minus L_ev,
 * half of d_hc and n holes of width d_hs. An optional multiplier scales the whole result. It
 * shares result symbol 132 with the I-brace equation, but unlike that equation nothing here is
 * doubled. Every term enters once, and both halved widths and the single d_hc/2 are taken
 * directly.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearGussetNetTensionLengthTBrace : EqEquation
    {
        /// <summary>
        /// The spa input adds symbol 180 to the name list, which pushes the value slots to 14 to 20
        /// and the result to slot 21 in the plain template. Each slot is one higher when the factor
        /// is shown.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_brace, double spa, double L_ovg, double L_ev, double d_hc, double n, double d_hs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2 + {9}/2 + {10} - {11} - {12}/2 - {13}*{14}) = {7} * ({15}/2 + {16}/2 + {17} - {18} - {19}/2 - {20}*{21}) = {5}{22}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(132), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(67), Nomenclature.DisplayName(180), Nomenclature.DisplayName(133), Nomenclature.DisplayName(130), Nomenclature.DisplayName(71), Nomenclature.DisplayName(153), Nomenclature.DisplayName(72), d_brace.ToSmartString(DataType.Length, "{2}[", "]{2}"), spa.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ovg.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hc.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.None), d_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/2 + {8}/2 + {9} - {10} - {11}/2 - {12}*{13} = {14}/2 + {15}/2 + {16} - {17} - {18}/2 - {19}*{20} = {5}{21}{5}", new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(132), Nomenclature.DisplayName(67), Nomenclature.DisplayName(180), Nomenclature.DisplayName(133), Nomenclature.DisplayName(130), Nomenclature.DisplayName(71), Nomenclature.DisplayName(153), Nomenclature.DisplayName(72), d_brace.ToSmartString(DataType.Length, "{2}[", "]{2}"), spa.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ovg.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_hc.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.None), d_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double d_brace, double spa, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            // Example: d_brace = 150, spa = 100, L_ovg = 80, L_ev = 40, d_hc = 22, n = 1, d_hs =
            // 22 gives 75 + 50 + 80 - 40 - 11 - 22 = 132. Each extra hole lowers the result by one
            // d_hs, and the result is not clamped at zero.
            var Result = TimesFactor * (d_brace/2 + spa/2 + L_ovg - L_ev - d_hc / 2 - n * d_hs);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_brace, spa, L_ovg, L_ev, d_hc, n, d_hs, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled overload. It logs with a factor of 1 so both paths share one writer.
        /// </summary>
        public static double Calc(double d_brace, double spa, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            var Result = (d_brace / 2 + spa / 2 + L_ovg - L_ev - d_hc / 2 - n * d_hs);
            if (IsLogginActive()) WriteToLog(1, d_brace, spa, L_ovg, L_ev, d_hc, n, d_hs, Result);
            return Result;
        }
    }
}
