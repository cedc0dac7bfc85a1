/*
 * Computes a gusset resistance as the product Be*t*f, with an optional multiplier. It logs under
 * the same result symbol, 162, as the general block-shear rupture equation. The log entry uses
 * clause reference 12.2.2 and High priority, so both resistances report as one quantity. If Be, t
 * or f is zero, the result is zero.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearRuptureGusset : EqEquation
    {
        /// <summary>
        /// Be and t are formatted as Length, f as Stress and the result as Force. The factored
        /// template adds the factor at slot 7 and shifts the value slots up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Be, double t, double f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9})*{10}) = {7} * (({11}*{12})*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(162), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(30), Nomenclature.DisplayName(193), Nomenclature.DisplayName(82), Be.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "12.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}*{8})*{9} = ({10}*{11})*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(162), Nomenclature.DisplayName(30), Nomenclature.DisplayName(193), Nomenclature.DisplayName(82), Be.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "12.2.2", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double Be, double t, double f)
        {
            // Example: Be = 300, t = 12, f = 215 gives 300*12*215 = 774000. With a factor of 0.85
            // the result is 657900.
            var Result = TimesFactor * (Be * t *f);
            if (IsLogginActive()) WriteToLog(TimesFactor, Be, t, f, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled overload. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double Be, double t, double f)
        {
            var Result = (Be * t * f);
            if (IsLogginActive()) WriteToLog(1, Be, t, f, Result);
            return Result;
        }
    }
}
