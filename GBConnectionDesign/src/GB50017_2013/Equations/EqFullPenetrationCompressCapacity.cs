/*
 * Computes a capacity as the product l_w * h_e * f_w, optionally scaled by a factor, and logs it
 * under reference 11.2.1-1 with TooLow priority. Calc returns the product whether or not logging
 * is active. WriteToLog only records inputs already used. The result is formatted as a force while
 * the inputs are shown as two lengths and a stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.1-1）
    /// </summary>
    public class EqFullPenetrationCompressCapacity : EqEquation
    {
        /// <summary>
        /// The result label comes first as {6}, ahead of the three input names. The numeric values
        /// sit in the same order as those names.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_w, double h_e, double f_w, double Result)
        {
            // The scaled template wraps the whole product in the factor, matching the arithmetic
            // in the two-argument-plus-factor Calc.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveSize),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveLength),
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        Nomenclature.DisplayName(Nomenclature.eecDesignStrengthCompress),
                        l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                       "11.2.1-1",
                       EQuationPriority.TooLow);
            else
                AddEquationToLog(@"{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveSize),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldEffectiveLength),
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        Nomenclature.DisplayName(Nomenclature.eecDesignStrengthCompress),
                        l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                       "11.2.1-1",
                       EQuationPriority.TooLow);
        }

        public static double Calc(double TimesFactor, double l_w, double h_e, double f_w)
        {
            // For example, l_w 300, h_e 10 and f_w 215 give 645000. Any zero input gives zero, and
            // a negative input flips the sign, since nothing is checked.
            double _Result = TimesFactor * (l_w * h_e * f_w);
            if (IsLogginActive())
                WriteToLog(TimesFactor, l_w, h_e, f_w, _Result);
            return _Result;
        }

        public static double Calc(double l_w, double h_e, double f_w)
        {
            // The plain overload uses the same product and logs it with a factor of 1.
            double _Result = (l_w * h_e * f_w);
            if (IsLogginActive())
                WriteToLog(1, l_w, h_e, f_w, _Result);
            return _Result;
        }

    }
}
