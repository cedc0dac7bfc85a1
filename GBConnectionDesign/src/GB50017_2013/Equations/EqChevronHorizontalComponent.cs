/*
 * Multiplies a force P by a cosine supplied by the caller to give a force component, optionally
 * scales it by a factor, and logs the substituted equation when logging is on. The cosine is an
 * input, not computed from an angle here. Both overloads compute the product and then call
 * WriteToLog, the unscaled one passing 1. The log uses the same nomenclature entries for P and the
 * cosine as EqColumnConnectorHc. Only the result symbol differs.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// EqChevronHorizontalComponent
    /// </summary>
    public class EqChevronHorizontalComponent : EqEquation
    {
        /// <summary>
        /// P and the result are formatted as forces. costheta is formatted in the dimensionless
        /// factor style. Slots 0 to 5 of the array are the marker strings that the template
        /// references by index, for example {5} on both sides of the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double costheta,double Result)
        {
            // MustApplyTimesFactor decides whether the template shows the factor in front of the
            // bracketed product or just the product itself.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(106),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(63),
                            P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            costheta.ToSmartString(DataType.FactorOfSafety),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(106),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(63),
                            P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            costheta.ToSmartString(DataType.FactorOfSafety),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
                    "", EQuationPriority.High);
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. Defaults to 1.
        /// </param>
        /// <param name="P">
        /// The P.
        /// </param>
        /// <param name="costheta">
        /// The costheta.
        /// </param>
        public static double Calc(double TimesFactor, double P, double costheta)
        {
            // Example: P 100 and costheta 0.6 give 60. With a factor of 1.2 the result is 1.2 * 60
            // = 72. costheta is not range-checked, and a negative value gives a component with the
            // opposite sign.
            var Result = TimesFactor * (P * costheta);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P, costheta, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="P">
        /// The P.
        /// </param>
        /// <param name="costheta">
        /// The costheta.
        /// </param>
        public static double Calc(double P, double costheta)
        {
            // The unscaled product, for example 100 * 0.6 = 60.
            var Result = P * costheta;
            if (IsLogginActive())
            {
                // Passing 1 as the factor lets WriteToLog choose the template without a printed
                // factor.
                WriteToLog(1, P, costheta, Result);
            }
            return Result;
        }
    }
}
