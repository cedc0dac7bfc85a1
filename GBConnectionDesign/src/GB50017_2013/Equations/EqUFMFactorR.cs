/*
 * Computes √((alpha + e_c)² + (beta + e_b)²), the magnitude of the pair of summed terms,
 * optionally scaled by a factor. The result is logged under the display name that EqUFMHb and
 * EqUFMHc use for their divisor r_UFM. Each Calc evaluates the root once. Only when logging is
 * active does it then pass the inputs and the result to WriteToLog. Math from System supplies the
 * square and the square root.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMFactorR : EqEquation
    {
        /// <summary>
        /// The square is shown by wrapping 2 in placeholder 1, and the root by wrapping 1/2 in the
        /// same way. The beta input is labelled with the display name that the beta classes use for
        /// their results.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha, double e_c, double beta, double e_b, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "((({8} + {9}){1}2{1} + ({10} + {11}){1}2{1}){1}1/2{1}) = "
                            + "{7} * ((({12} + {13}){1}2{1} + ({14} + {15}){1}2{1}){1}1/2{1}) = "
                            + "{5}{16}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(175),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(21),
                            Nomenclature.DisplayName(80),
                            Nomenclature.DisplayName(32),
                            Nomenclature.DisplayName(79),
                            alpha.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            beta.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            e_b.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = "
                            + "(({7} + {8}){1}2{1} + ({9} + {10}){1}2{1}){1}1/2{1} = "
                            + "(({11} + {12}){1}2{1} + ({13} + {14}){1}2{1}){1}1/2{1} = "
                            + "{5}{15}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(175),
                            Nomenclature.DisplayName(21),
                            Nomenclature.DisplayName(80),
                            Nomenclature.DisplayName(32),
                            Nomenclature.DisplayName(79),
                            alpha.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            beta.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            e_b.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double alpha, double e_c, double beta, double e_b)
        {
            // Example: alpha 30, e_c 10, beta 20 and e_b 10 give √(1600 + 900) = 50, and a factor
            // of 2 makes 100. For finite inputs the root is non-negative, but squares that
            // overflow give infinity.
            double Result = TimesFactor * Math.Sqrt(Math.Pow(alpha + e_c, 2.0) + Math.Pow(beta + e_b, 2.0));
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, alpha, e_c, beta, e_b, Result); };
            return Result;
        }


        public static double Calc(double alpha, double e_c, double beta, double e_b)
        {
            // A factor of 1 is passed only so the log can pick its template.
            double Result = Math.Sqrt(Math.Pow(alpha + e_c, 2.0) + Math.Pow(beta + e_b, 2.0));
            if (EqEquation.IsLogginActive()) { WriteToLog(1, alpha, e_c, beta, e_b, Result); };
            return Result;
        }
    }
}
