/*
 * Computes a bolt bearing capacity as d*t*f_cb, optionally scaled. When logging is on, it records
 * the working under clause reference 11.4.1-3 with Normal priority. The caller supplies the single
 * thickness t, so any choice between plate thicknesses happens before the call. Its result symbol,
 * 168, is the one the factored Ncb equation takes as input and also reports.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltBearingCapacity : EqEquation
    {
        /// <summary>
        /// The value slots follow the symbol names in the order d, t, f_cb. The factored template
        /// inserts the factor at slot 7 on both sides of the equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t, double f_cb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(168), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(65), Nomenclature.DisplayName(193), Nomenclature.DisplayName(83), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_cb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "11.4.1-3", EQuationPriority.Normal);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(168), Nomenclature.DisplayName(65), Nomenclature.DisplayName(193), Nomenclature.DisplayName(83), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_cb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "11.4.1-3", EQuationPriority.Normal);
        }
        public static double Calc(double TimesFactor, double d, double t, double f_cb)
        {
            // Example: d = 20, t = 10, f_cb = 305 gives 20*10*305 = 61000. Doubling t doubles the
            // result, because the formula is linear in every input.
            var Result = TimesFactor * (d * t * f_cb);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, t, f_cb, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled overload. It passes 1 as the factor to the log writer.
        /// </summary>
        public static double Calc(double d, double t, double f_cb)
        {
            var Result = (d * t * f_cb);
            if (IsLogginActive()) WriteToLog(1, d, t, f_cb, Result);
            return Result;
        }
    }
}
