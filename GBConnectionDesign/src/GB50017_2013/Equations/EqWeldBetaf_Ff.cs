/*
 * Computes the product Beta_f * f_w, optionally scaled by a factor, and logs it under reference
 * 11.2.2-1 with TooLow priority. Calc returns the product regardless of logging. WriteToLog runs
 * only when IsLogginActive is true, and formats the result as a stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.2-1）
    /// </summary>
    public class EqWeldBetaf_Ff : EqEquation
    {
        /// <summary>
        /// Beta_f is printed with a bare ToSmartString and so carries no unit. f_w and the result
        /// are formatted as stresses.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Beta_f, double f_w, double Result)
        {
            // The scaled template nests the product inside the factor, so the printed line mirrors
            // the arithmetic in the factor overload.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecWeldBetaf_Ff),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecWeldBetafOrBetaw),
                        Nomenclature.DisplayName(Nomenclature.eecDesignStrengthCompress),
                        Beta_f.ToSmartString(),
                        f_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "11.2.2-1",
                    EQuationPriority.TooLow);
            else
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecWeldBetaf_Ff),
                        Nomenclature.DisplayName(Nomenclature.eecWeldBetafOrBetaw),
                        Nomenclature.DisplayName(Nomenclature.eecDesignStrengthCompress),
                        Beta_f.ToSmartString(),
                        f_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "11.2.2-1",
                    EQuationPriority.TooLow);
        }

        public static double Calc(double TimesFactor, double Beta_f, double f_w)
        {
            // For example, Beta_f 1.22 and f_w 160 give 195.2. A factor of 0.9 brings that to
            // 175.68.
            double _Result = TimesFactor * (Beta_f * f_w);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Beta_f, f_w, _Result);
            return _Result;
        }

        public static double Calc(double Beta_f, double f_w)
        {
            // The unscaled overload multiplies the two inputs directly and logs with a factor of
            // 1.
            double _Result = (Beta_f * f_w);
            if (IsLogginActive())
                WriteToLog(1, Beta_f, f_w, _Result);
            return _Result;
        }

    }
}
