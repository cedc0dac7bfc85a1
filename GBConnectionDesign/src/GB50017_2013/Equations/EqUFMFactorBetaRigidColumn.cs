/*
 * Computes (alpha + e_c)/tanTHETA − e_b, optionally scaled by a factor, and logs it under the same
 * result name as EqUFMFactorBeta and EqUFMFactorBetaRigidBeam. Each Calc evaluates the expression
 * once. Only when logging is active does it then pass the inputs and that result to WriteToLog,
 * which writes either the scaled or the unscaled template. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMFactorBetaRigidColumn : EqEquation
    {
        /// <summary>
        /// The placeholders after the six marker strings follow the argument order, so the value
        /// stage starts where the symbol stage ends. tanTHETA is formatted as DataType.Normal1,
        /// while the other inputs and the result use Force1. Changing those choices affects only
        /// the display.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha, double e_c, double tanTHETA, double e_b, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "(({8} + {9})/{10} - {11}) = "
                            + "{7} * (({12} + {13})/{14} - {15}) = "
                            + "{5}{16}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(32),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(21),
                            Nomenclature.DisplayName(80),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(79),
                            alpha.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            e_b.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = "
                            + "({7} + {8})/{9} - {10} = "
                            + "({11} + {12})/{13} - {14} = "
                            + "{5}{15}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(32),
                            Nomenclature.DisplayName(21),
                            Nomenclature.DisplayName(80),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(79),
                            alpha.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            e_b.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double alpha, double e_c, double tanTHETA, double e_b)
        {
            // Only the sum alpha + e_c is divided by tanTHETA, and e_b is subtracted afterwards.
            // Example: 100, 50, 1.5 and 20 give 150/1.5 − 20 = 80, and a factor of 0.5 makes 40. A
            // tanTHETA of 0 gives infinity, or NaN when alpha + e_c is also 0.
            double Result = TimesFactor * ((alpha + e_c) / tanTHETA - e_b);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, alpha, e_c, tanTHETA, e_b, Result); };
            return Result;
        }


        public static double Calc(double alpha, double e_c, double tanTHETA, double e_b)
        {
            // The factor of 1 sent to the log does not alter the value returned.
            double Result = (alpha + e_c) / tanTHETA - e_b;
            if (EqEquation.IsLogginActive()) { WriteToLog(1, alpha, e_c, tanTHETA, e_b, Result); };
            return Result;
        }
    }
}
