/*
 * Computes a length as the smaller of b_p and b_f, optionally scaled by a factor, and writes the
 * working to the equation log. Each Calc overload computes the value first and calls WriteToLog
 * only when IsLogginActive returns true, so logging never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （11.2.9-1）
    /// 式子中
    /// b p     ——封板的最小宽度；
    /// </summary>
    public class EqExtensionPlateCalcLength : EqEquation
    {
        /// <summary>
        /// In the template, indexes 0 to 5 point at the six marker strings that open the array, and
        /// 6 onward point at display names and then formatted values. {5} brackets the result and
        /// {2} brackets each unit. No equation reference is given.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_p, double b_f, double Result)
        {
            // MustApplyTimesFactor chooses the template. The scaled form inserts the factor as
            // {7}, which moves every later index up by one compared with the plain form.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecLength),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecOuterColBltFlangeWidth),
                        Nomenclature.DisplayName(Nomenclature.eecBeamFlangeWidth),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Normal);
            else
                AddEquationToLog(@"{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecLength),
                        Nomenclature.DisplayName(Nomenclature.eecOuterColBltFlangeWidth),
                        Nomenclature.DisplayName(Nomenclature.eecBeamFlangeWidth),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Normal);
        }

        public static double Calc(double TimesFactor, double b_p, double b_f)
        {
            // The factor scales the minimum, not each input. For example, TimesFactor 1.1, b_p 200
            // and b_f 180 give 1.1 * 180 = 198.
            double _Result = TimesFactor * MathEx.Min(b_p, b_f);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_p, b_f, _Result);
            return _Result;
        }

        public static double Calc(double b_p, double b_f)
        {
            double _Result = MathEx.Min(b_p, b_f);
            // Passes 1 as the factor, which matches the unscaled result. Which template appears
            // then depends on MustApplyTimesFactor.
            if (IsLogginActive())
                WriteToLog(1, b_p, b_f, _Result);
            return _Result;
        }
    }
}
