/*
 * Computes a plastic moment capacity as section modulus W_p times yield strength fy, optionally
 * scaled by a factor. When logging is active, it records the substituted equation through the
 * EqEquation base helpers. Both Calc overloads compute first and log second, so the logged Result
 * is the value returned. The two-argument overload logs with a factor of 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPlasticMomentBearingCapacity : EqEquation
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double W_p, double fy, double Result)
        {
            // MustApplyTimesFactor picks the template that shows the factor in the logged
            // equation; the other template leaves it out.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(147), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(223), Nomenclature.DisplayName(94), W_p.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), fy.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(147), Nomenclature.DisplayName(223), Nomenclature.DisplayName(94), W_p.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), fy.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
        }

        #endregion

        #region public functions

        public static double Calc (double TimesFactor, double W_p, double fy)
        {
            // For example, W_p = 1000 and fy = 235 with a factor of 0.9 give 0.9 * 235000 =
            // 211500.
            var Result = TimesFactor * (W_p * fy);

            if (IsLogginActive()) WriteToLog(TimesFactor, W_p, fy, Result);

            return Result;
        }

        public static double Calc(double W_p, double fy)
        {
            var Result = W_p * fy;

            if (IsLogginActive()) WriteToLog(1, W_p, fy, Result);

            return Result;
        }

        #endregion
    }
}
