/*
 * Computes a weld stress with the same arithmetic as EqFilletWeld2SideNormalStrength, N / (2 * l_w
 * * h_e) with an optional factor. It differs only in the logged result name and the reference
 * 11.2.2-2. Calc does the arithmetic, and WriteToLog runs afterwards only when IsLogginActive is
 * true. The log receives both inputs and result, so it shows the substituted values next to the
 * answer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.2-2）
    /// </summary>
    public class EqFilletWeld2SideShearStrength : EqEquation
    {
        /// <summary>
        /// The result is formatted as a stress and N as a force. Slots 11 to 13 or 10 to 12 hold
        /// the numbers in the same order as the three names before them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double l_w, double h_e, double Result)
        {
            // If MustApplyTimesFactor is false, the plain template is logged and the factor does
            // not appear even though it was passed in.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}/(2.0*{9}*{10})) = {7} * ({11}/(2.0*{12}*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecShearStressesInTheFilletWeld),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveSize),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveLength),
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                       "11.2.2-2",
                       EQuationPriority.Low);
            else
                AddEquationToLog(@"{6} = {7}/(2.0*{8}*{9}) = {10}/(2.0*{11}*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecShearStressesInTheFilletWeld),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveSize),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveLength),
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                       "11.2.2-2", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double N, double l_w, double h_e)
        {
            // For example, N 50000, l_w 100 and h_e 5.6 give 50000 / 1120 ≈ 44.6. A factor of 0.9
            // would then give about 40.2. Zero length or throat yields infinity or NaN, not an
            // exception.
            double _Result = TimesFactor * (N / (2 * l_w * h_e));
            if (IsLogginActive())
                WriteToLog(TimesFactor, N, l_w, h_e, _Result);
            return _Result;
        }

        public static double Calc(double N, double l_w, double h_e)
        {
            // The unscaled overload passes 1 to WriteToLog so the logged factor equals the one
            // actually used.
            double _Result = (N / (2 * l_w * h_e));
            if (IsLogginActive())
                WriteToLog(1, N, l_w, h_e, _Result);
            return _Result;
        }

    }
}
