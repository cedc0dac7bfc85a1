/*
 * Computes a length as 0.7 * h_f, optionally scaled by a factor, and logs it with Low priority. An
 * empty string is passed as the equation reference. Calc returns the value first and logs only
 * when IsLogginActive returns true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.2-1）
    /// （11.2.2-2）
    /// 焊缝有效高度
    /// </summary>
    public class EqWeldSizeHe : EqEquation
    {
        /// <summary>
        /// The 0.7 appears as literal text in both templates. Only h_f and the result are formatted
        /// as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (0.7*{8}) = {7} * (0.7*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldSize),
                        h_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                                "",
                                EQuationPriority.Low);
            else
                AddEquationToLog(@"{6} = 0.7*{7} = 0.7*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecWeldEffectiveThroat),
                        Nomenclature.DisplayName(Nomenclature.eecFilletWeldSize),
                        h_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                                "",
                                EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double h_f)
        {
            // For example, h_f 8 gives 5.6, and a factor of 1.1 gives 6.16. A negative h_f passes
            // straight through as a negative length.
            double _Result = TimesFactor * (0.7 * h_f);
            if (IsLogginActive())
                WriteToLog(TimesFactor, h_f, _Result);
            return _Result;
        }

        public static double Calc(double h_f)
        {
            // The unscaled overload returns 0.7 * h_f and logs with a factor of 1.
            double _Result = (0.7 * h_f);
            if (IsLogginActive())
                WriteToLog(1, h_f, _Result);
            return _Result;
        }

    }
}
