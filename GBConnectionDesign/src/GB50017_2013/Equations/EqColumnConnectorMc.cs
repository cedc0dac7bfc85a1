/*
 * Multiplies a force H_c by a distance e to give a moment, optionally scales it by a factor, and
 * logs the substituted equation when logging is on. H_c is logged under the nomenclature entry
 * that EqColumnConnectorHc uses for its result, so that result can be passed in directly. Nothing
 * in this class calls the other one, however. Both overloads compute and then call WriteToLog, the
 * unscaled one passing 1.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
    using General.Core;

    using ConnectionDesignFramework.Design;

    /// <summary>
    /// EqColumnConnectorMc
    /// </summary>
    public class EqColumnConnectorMc : EqEquation
    {
        /// <summary>
        /// H_c is formatted as a force, e as a length and the result as a torque. Calc multiplies
        /// the two values as given without any unit conversion, so both inputs must already be in
        /// matching units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_c,double e,double Result)
        {
            // MustApplyTimesFactor decides whether the log shows the factor in front of the
            // bracketed product.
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
                            Nomenclature.DisplayName(146),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(105),
                            Nomenclature.DisplayName(78),
                            H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Torque, "{2}[", "]{2}")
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
                            Nomenclature.DisplayName(146),
                            Nomenclature.DisplayName(105),
                            Nomenclature.DisplayName(78),
                            H_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Torque, "{2}[", "]{2}")
                        },
                    "", EQuationPriority.High);
        }

        /// <summary>
        ///Calculate
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. Defaults to 1.
        /// </param>
        /// <param name="H_c">
        /// The H_ c.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public static double Calc(double TimesFactor, double H_c, double e)
        {
            // Example: H_c 200 and e 150 give 30000. A factor of 1.2 gives 36000. A negative e or
            // H_c reverses the sign of the moment, since neither value is checked.
            var Result = TimesFactor * (H_c * e);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_c, e, Result);
            }
            return Result;
        }
        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="H_c">
        /// The H_ c.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public static double Calc(double H_c, double e)
        {
            // The unscaled product, for example 200 * 150 = 30000.
            var Result = H_c * e;
            if (IsLogginActive())
            {
                // Passing 1 as the factor selects the template that prints no factor.
                WriteToLog(1,H_c, e, Result);
            }
            return Result;
        }
    }
}
