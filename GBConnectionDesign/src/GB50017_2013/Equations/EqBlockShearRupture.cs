/*
 * Computes a block-shear rupture resistance as (0.577*A_nv + A_nt)*f, so the shear area counts at
 * 0.577 of the tension area's weight. An optional multiplier scales the result. Unlike the length
 * equations, the log entry carries clause reference 12.2.1-1 and High priority. The areas are
 * formatted as Area, f as Stress and the result as Force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearRupture : EqEquation
    {
        /// <summary>
        /// The factor appears at slot 7 on both sides of the factored template. The plain template
        /// shifts the values down by one slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_nv, double A_nt, double f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((0.577*{8} + {9})*{10}) = {7} * ((0.577*{11} + {12})*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(162), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(15), Nomenclature.DisplayName(16), Nomenclature.DisplayName(82), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "12.2.1-1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (0.577*{7} + {8})*{9} = (0.577*{10} + {11})*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(162), Nomenclature.DisplayName(15), Nomenclature.DisplayName(16), Nomenclature.DisplayName(82), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "12.2.1-1", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double A_nv, double A_nt, double f)
        {
            // Example: A_nv = 2000, A_nt = 1000, f = 215 gives (1154 + 1000)*215 = 463110, in
            // whatever units the caller supplies. A factor of 0.75 turns this into 347332.5.
            var Result = TimesFactor * ((0.577 * A_nv + A_nt) * f);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_nv, A_nt, f, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled form. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double A_nv, double A_nt, double f)
        {
            var Result = ((0.577 * A_nv + A_nt) * f);
            if (IsLogginActive()) WriteToLog(1, A_nv, A_nt, f, Result);
            return Result;
        }
    }
}
