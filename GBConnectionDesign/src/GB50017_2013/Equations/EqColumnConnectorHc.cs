/*
 * Multiplies a force P by a cosine supplied by the caller, optionally scales it by a factor, and
 * logs the substituted equation when logging is on. The result is logged under the same
 * nomenclature entry that EqColumnConnectorMc uses for its H_c input, and P and the cosine share
 * their entries with EqChevronHorizontalComponent. Both overloads compute the product and then
 * call WriteToLog, the unscaled one passing 1.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
    using General.Core;

    using ConnectionDesignFramework.Design;

    /// <summary>
    /// EqColumnConnectorHc
    /// </summary>
    public class EqColumnConnectorHc : EqEquation
    {
        /// <summary>
        /// P and the result are formatted as forces, and costheta in the dimensionless factor
        /// style. The first six array entries are the marker strings the template refers to by
        /// index, so their order must not change.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double costheta,double Result)
        {
            // When MustApplyTimesFactor reports true, the factor is printed outside the bracketed
            // product. Otherwise only the product is shown.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(105),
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
                            Nomenclature.DisplayName(105),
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
        /// The cosθ.
        /// </param>
        public static double Calc(double TimesFactor, double P, double costheta)
        {
            // Example: P 250 and costheta 0.8 give 200. A factor of 1.5 gives 1.5 * 200 = 300. The
            // cosine is used as passed, with no range check.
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
        /// The cosθ.
        /// </param>
        public static double Calc(double P, double costheta)
        {
            // The unscaled product, for example 250 * 0.8 = 200.
            var Result = P * costheta;
            if (IsLogginActive())
            {
                // The factor of 1 lets WriteToLog select the template without a printed factor.
                WriteToLog(1, P, costheta, Result);
            }
            return Result;
        }

    }
}
