/*
 * Computes the bending value V_b * e, scaled by TimesFactor, and can write the substituted
 * expression to the equation log. The three-argument Calc does the arithmetic and calls WriteToLog
 * only while IsLogginActive reports true. The two-argument overload forwards to it with a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamConnectorMb : EqEquation
    {
        /// <summary>
        /// Chooses between two templates. If MustApplyTimesFactor accepts the factor, it appears as
        /// a leading multiplier. Otherwise it is left out of the text, although Result already
        /// includes it. The six token strings go first in the array, so the first display name
        /// fills {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_b, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(142),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(210),
                    Nomenclature.DisplayName(078),
                    V_b.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(142),
                    Nomenclature.DisplayName(210),
                    Nomenclature.DisplayName(078),
                    V_b.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double V_b, double e)
        {
            // Example: V_b = 100 and e = 50 give 5000, or 6000 with TimesFactor 1.2. The result is
            // computed before logging, so the log shows the same value that is returned.
            double Result = TimesFactor * (V_b * e);

            if (IsLogginActive()) WriteToLog(TimesFactor, V_b, e, Result);

			return Result;
        }

        public static double Calc(double V_b, double e)
        {
            // A factor of 1 leaves the product unscaled.
            return Calc(1, V_b, e);
        }


    }
}
