/*
 * Multiplies a force P by a sine supplied by the caller to give a force component, optionally
 * scales it by a factor, and logs the substituted equation when logging is on. The sine is taken
 * as given, not derived from an angle. Both overloads do the arithmetic and then call WriteToLog,
 * the unscaled one passing 1. P and the sine use the same nomenclature entries as in
 * EqColumnConnectorVc, and only the result symbol differs.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// EqChevronVerticalComponent
    /// </summary>
    public class EqChevronVerticalComponent : EqEquation
    {
        /// <summary>
        /// P and the result are logged as forces, while sintheta is printed in the dimensionless
        /// factor style. The six leading marker strings are referenced by index from the template,
        /// so they must stay in slots 0 to 5.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double sintheta,double Result)
        {
            // The factored template writes the factor outside the bracketed product. It is used
            // only when MustApplyTimesFactor reports true for the value passed in.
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
                            Nomenclature.DisplayName(215),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(187),
                            P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            sintheta.ToSmartString(DataType.FactorOfSafety),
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
                            Nomenclature.DisplayName(215),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(187),
                            P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            sintheta.ToSmartString(DataType.FactorOfSafety),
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
        /// <param name="sintheta">
        /// The sintheta.
        /// </param>
        public static double Calc(double TimesFactor, double P, double sintheta)
        {
            // Example: P 100 and sintheta 0.8 give 80. With a factor of 1.2 the result is 1.2 * 80
            // = 96. No check is made that sintheta lies between -1 and 1.
            var Result = TimesFactor * (P * sintheta);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P, sintheta, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="P">
        /// The P.
        /// </param>
        /// <param name="sintheta">
        /// The sintheta.
        /// </param>
        public static double Calc(double P, double sintheta)
        {
            // The unscaled product, for example 100 * 0.8 = 80.
            var Result = P * sintheta;
            if (IsLogginActive())
            {
                // Passing 1 makes WriteToLog choose the template without a printed factor.
                WriteToLog(1, P, sintheta, Result);
            }
            return Result;
        }
    }
}
