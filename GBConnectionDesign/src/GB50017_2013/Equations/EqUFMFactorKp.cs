/*
 * Computes alphaBar·(tanTHETA + alphaBar/betaBar), optionally scaled by a factor. The result is
 * logged under the display name that EqUFMFactorBeta gives its Kp input. Each Calc evaluates the
 * expression once. Only when logging is active does it then call WriteToLog with the same result,
 * which writes the scaled or unscaled template.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMFactorKp : EqEquation
    {
        /// <summary>
        /// alphaBar appears twice in the formula, so both templates reuse one placeholder for its
        /// symbol and another for its value, instead of passing alphaBar twice. Keep those repeated
        /// indices aligned when renumbering.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alphaBar, double tanTHETA, double betaBar, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "({8}*({9} + {8}/{10})) = "
                            + "{7} * ({11}*({12} + {11}/{13})) = "
                            + "{5}{14}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(123),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(22),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(35),
                            alphaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            betaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = "
                            + "{7}*({8} + {7}/{9}) = "
                            + "{10}*({11} + {10}/{12}) = "
                            + "{5}{13}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(123),
                            Nomenclature.DisplayName(22),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(35),
                            alphaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            betaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double alphaBar, double tanTHETA, double betaBar)
        {
            // Example: alphaBar 3, tanTHETA 0.75 and betaBar 4 give 3·(0.75 + 0.75) = 4.5. A
            // betaBar of 0 gives infinity, or NaN when alphaBar is 0.
            double Result = TimesFactor * (alphaBar * (tanTHETA + alphaBar / betaBar));
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, alphaBar, tanTHETA, betaBar, Result); };
            return Result;
        }


        public static double Calc(double alphaBar, double tanTHETA, double betaBar)
        {
            // The factor of 1 sent to the log leaves the value unchanged.
            double Result = (alphaBar * (tanTHETA + alphaBar / betaBar));
            if (EqEquation.IsLogginActive()) { WriteToLog(1, alphaBar, tanTHETA, betaBar, Result); };
            return Result;
        }
    }
}
