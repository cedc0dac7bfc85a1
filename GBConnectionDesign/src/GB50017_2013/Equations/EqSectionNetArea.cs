/*
 * Computes a section net area as gross area A_g minus the hole area n * t * L_h, with an optional
 * scaling factor. When logging is active, it logs the substituted equation with the reference
 * string 7.5.1. The subtracted term is the same product EqPlateBoltHolesArea returns, but it is
 * recomputed here rather than taken from that class. A change to one formula therefore does not
 * reach the other.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqSectionNetArea : EqEquation
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double A_g, double n, double t, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(14), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(7), Nomenclature.DisplayName(153), Nomenclature.DisplayName(193), Nomenclature.DisplayName(131), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Double), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "7.5.1", EQuationPriority.Normal);
            else
                AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(14), Nomenclature.DisplayName(7), Nomenclature.DisplayName(153), Nomenclature.DisplayName(193), Nomenclature.DisplayName(131), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Double), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "7.5.1", EQuationPriority.Normal);
        }

        #endregion

        #region public functions

        public static double Calc (double TimesFactor, double A_g, double n, double t, double L_h)
        {
            // The factor scales the whole difference, not just A_g. Example: A_g = 2000, n = 2, t
            // = 10 and L_h = 22 give 2000 - 440 = 1560, and a factor of 0.85 makes that 1326.
            var Result = TimesFactor * (A_g - n * t * L_h);

            if (IsLogginActive()) WriteToLog(TimesFactor, A_g, n, t, L_h, Result);

            return Result;
        }

        public static double Calc(double A_g, double n, double t, double L_h)
        {
            var Result = A_g - n * t * L_h;

            if (IsLogginActive()) WriteToLog(1, A_g, n, t, L_h, Result);

            return Result;
        }

        #endregion
    }
}
