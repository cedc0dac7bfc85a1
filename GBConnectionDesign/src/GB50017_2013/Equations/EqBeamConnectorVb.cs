/*
 * Computes a force component P * sintheta, scaled by TimesFactor, and can record the substituted
 * expression in the equation log. The three-argument Calc produces the value and passes it to
 * WriteToLog only while IsLogginActive reports true. The two-argument overload supplies a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamConnectorVb : EqEquation
    {
        /// <summary>
        /// When MustApplyTimesFactor accepts the factor, the template shows it as a multiplier.
        /// Otherwise the factor is dropped from the text but not from Result. sintheta is written
        /// with no unit, unlike P and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double sintheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(210),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(169),
                    Nomenclature.DisplayName(187),
                    P.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    sintheta.ToSmartString(),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(210),
                    Nomenclature.DisplayName(169),
                    Nomenclature.DisplayName(187),
                    P.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    sintheta.ToSmartString(),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double P, double sintheta)
        {
			// sintheta is used as given, with no range check against -1..1. Example: P = 200 and
			// sintheta = 0.5 give 100.
			double Result = TimesFactor * (P * sintheta);

            if (IsLogginActive()) WriteToLog(TimesFactor, P, sintheta, Result);

			return Result;
        }

        public static double Calc(double P, double sintheta)
        {
            // Delegates with a factor of 1, so the result is just P * sintheta.
            return Calc(1, P, sintheta);
        }


    }
}
