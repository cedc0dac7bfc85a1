/*
 * Computes the normal stress of a fillet weld, σ_f = N / (h_e·l_w), from a force, an effective
 * length and an effective throat. When equation logging is on, it also records the equation,
 * citing 11.2.2-1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// (11.2.2-1) Normal stress of a fillet weld under a force normal to its length.
    /// </summary>
    public class EqFilletWeldNormalStrength : EqEquation
    {
        private static void WriteToLog(double N, double l_w, double h_e, double Result)
        {
            // The log shows the values in the order N, l_w, h_e. The code multiplies h_e by l_w,
            // which gives the same product.
            AddEquationToLog(@"{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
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

        public static double Calc(double N, double l_w, double h_e)
        {
            // Example: N = 100000 N, l_w = 200 mm and h_e = 7 mm give 100000 / 1400 ≈ 71.4 N/mm².
            // A zero length or throat makes the result infinite or NaN.
            double _Result = N / (h_e * l_w);
            if (IsLogginActive())
                WriteToLog(N, l_w, h_e, _Result);
            return _Result;
        }
    }
}
