/*
 * Computes a plate net area as t * (b_p - n_1 * d_0): the thickness times the breadth left after
 * removing n_1 hole widths d_0. An optional scaling factor applies, and the substituted equation
 * is logged at high priority when logging is active. The parameters start with t and then b_p, the
 * reverse of the (b_p, t) order in the gross-area equation, so callers switching between the two
 * must reorder their arguments.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPlateNetAreaAtnTension : EqEquation
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double t, double b_p, double n_1, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(14), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(193), Nomenclature.DisplayName(29), Nomenclature.DisplayName(154), Nomenclature.DisplayName(69), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Double), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(14), Nomenclature.DisplayName(193), Nomenclature.DisplayName(29), Nomenclature.DisplayName(154), Nomenclature.DisplayName(69), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Double), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        #endregion

        #region public functions

        public static double Calc(double TimesFactor, double t, double b_p, double n_1, double d_0)
        {
            // Example: t = 10, b_p = 200, n_1 = 2 and d_0 = 22 give 10 * (200 - 44) = 1560. If n_1
            // * d_0 exceeds b_p the result is negative, and nothing clamps it.
            var Result = TimesFactor *(t * (b_p - n_1 * d_0));

            if (IsLogginActive()) WriteToLog(TimesFactor, t, b_p, n_1, d_0, Result);

            return Result;
        }

        public static double Calc(double t, double b_p, double n_1, double d_0)
        {
            // This factor-free form passes a factor of 1 to the logger.
            var Result = t *(b_p - n_1 * d_0);

            if (IsLogginActive()) WriteToLog(1, t, b_p, n_1, d_0, Result);

            return Result;
        }
        #endregion
    }
}
