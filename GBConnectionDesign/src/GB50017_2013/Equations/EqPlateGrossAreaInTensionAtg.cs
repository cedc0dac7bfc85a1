/*
 * Computes a plate gross area as breadth b_p times thickness t, with an optional scaling factor,
 * and logs the substituted equation at high priority when logging is active. The log formats both
 * inputs as lengths and the result as an area. The overload without a factor passes 1 to the
 * logger.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPlateGrossAreaInTensionAtg : EqEquation
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double b_p, double t, double Result)
        {
            // MustApplyTimesFactor only decides whether the factor appears in the logged text; the
            // value passed in as Result already includes it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(7), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(29), Nomenclature.DisplayName(193), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(7), Nomenclature.DisplayName(29), Nomenclature.DisplayName(193), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        #endregion

        #region public functions

        public static double Calc (double TimesFactor, double b_p, double t)
        {
            // Example: b_p = 200 and t = 10 give 2000, and a factor of 0.5 gives 1000. A zero in
            // either input gives 0.
            var Result = TimesFactor * (b_p * t);

            if (IsLogginActive()) WriteToLog(TimesFactor, b_p, t, Result);

            return Result;
        }

        public static double Calc(double b_p, double t)
        {
            var Result = b_p * t;

            if (IsLogginActive()) WriteToLog(1, b_p, t, Result);

            return Result;
        }

        #endregion
    }
}
