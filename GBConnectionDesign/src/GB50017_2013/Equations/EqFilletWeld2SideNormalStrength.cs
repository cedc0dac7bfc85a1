/*
 * Computes a weld stress as N / (2 * l_w * h_e), optionally multiplied by a factor, and logs the
 * working under reference 11.2.2-1 at low priority. Both Calc overloads finish the arithmetic
 * before checking IsLogginActive. WriteToLog therefore only formats numbers already computed and
 * cannot alter the returned stress. The 2 doubles the area l_w * h_e that carries N.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.2-1）
    /// </summary>
    public class EqFilletWeld2SideNormalStrength : EqEquation
    {
        /// <summary>
        /// Each value is formatted with its own DataType (force, length or stress), so it appears
        /// with a matching unit. Display names fill slots 7 to 10 or 8 to 10, and the numbers
        /// follow them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double l_w, double h_e, double Result)
        {
            // In the scaled template, {7} holds the factor and is reused in both halves of the
            // line. Every later slot is shifted by one against the plain template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}/(2.0*{9}*{10})) = {7} * ({11}/(2.0*{12}*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecNormalStressesInTheFilletWeld),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveSize),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveLength),
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                       "11.2.2-1", EQuationPriority.Low);
            else
                AddEquationToLog(@"{6} = {7}/(2.0*{8}*{9}) = {10}/(2.0*{11}*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecNormalStressesInTheFilletWeld),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveSize),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveLength),
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                       "11.2.2-1", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double N, double l_w, double h_e)
        {
            // For example, N 100000, l_w 200 and h_e 7 give 100000 / 2800 ≈ 35.7. A zero l_w or
            // h_e makes the double division return infinity or NaN instead of throwing.
            double _Result = TimesFactor * (N / (2 * l_w * h_e));
            if (IsLogginActive())
                WriteToLog(TimesFactor, N, l_w, h_e, _Result);
            return _Result;
        }

        public static double Calc(double N, double l_w, double h_e)
        {
            // This is the same formula without scaling. WriteToLog receives 1 as the factor.
            double _Result = (N / (2 * l_w * h_e));
            if (IsLogginActive())
                WriteToLog(1, N, l_w, h_e, _Result);
            return _Result;
        }

    }
}
