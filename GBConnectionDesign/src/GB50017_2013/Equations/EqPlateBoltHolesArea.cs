/*
 * Computes the area taken out by bolt holes as the product n * t * L_h, with an optional scaling
 * factor, and logs the substituted equation when logging is active. In the log, n is formatted as
 * a plain number, t and L_h as lengths and the result as an area. The overload without a factor
 * hands 1 to the logger.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPlateBoltHolesArea : EqEquation
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double n, double t, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(9), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(153), Nomenclature.DisplayName(193), Nomenclature.DisplayName(131), n.ToSmartString(DataType.Double), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(9), Nomenclature.DisplayName(153), Nomenclature.DisplayName(193), Nomenclature.DisplayName(131), n.ToSmartString(DataType.Double), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
        }

        #endregion

        #region public functions

        public static double Calc (double TimesFactor, double n, double t, double L_h)
        {
            // Example: 2 holes with t = 10 and L_h = 22 give 2 * 10 * 22 = 440. A zero count or
            // thickness gives 0, and nothing rejects negative inputs.
            var Result = TimesFactor * (n * t * L_h);

            if (IsLogginActive()) WriteToLog(TimesFactor, n, t, L_h, Result);

            return Result;
        }

        public static double Calc(double n, double t, double L_h)
        {
            var Result = n * t * L_h;

            if (IsLogginActive()) WriteToLog(1, n, t, L_h, Result);

            return Result;
        }

        #endregion
    }
}
