/*
 * Computes tanTHETA² + (alphaBar/betaBar)², optionally scaled by a factor. The result carries the
 * display name that EqUFMFactorBeta uses for its divisor D_UFM. Each Calc evaluates the sum once
 * with Math.Pow, which is why System is imported. Only when logging is active does it then send
 * the inputs and the result to WriteToLog, so the log always shows the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMFactorD : EqEquation
    {
        /// <summary>
        /// In both templates, each exponent 2 is wrapped between two copies of placeholder 1, the
        /// second marker string, so keep that wrapping when editing. The result is formatted as
        /// DataType.Normal1, unlike the Force1 results of the neighbouring formulas.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double tanTHETA, double alphaBar, double betaBar, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "(({8}){1}2{1} + ({9}/{10}){1}2{1}) = "
                            + "{7} * (({11}){1}2{1} + ({12}/{13}){1}2{1}) = "
                            + "{5}{14}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(74),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(22),
                            Nomenclature.DisplayName(35),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            alphaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            betaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Normal1),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = "
                            + "({7}){1}2{1} + ({8}/{9}){1}2{1} = "
                            + "({10}){1}2{1} + ({11}/{12}){1}2{1} = "
                            + "{5}{13}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(74),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(22),
                            Nomenclature.DisplayName(35),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            alphaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            betaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Normal1),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double tanTHETA, double alphaBar, double betaBar)
        {
            // Example: tanTHETA 0.75, alphaBar 3 and betaBar 4 give 0.5625 + 0.5625 = 1.125, and a
            // factor of 2 makes 2.25. For finite inputs the squares keep the sum non-negative. A
            // betaBar of 0 gives infinity, or NaN when alphaBar is also 0.
            double Result = TimesFactor * (Math.Pow(tanTHETA, 2.0) + Math.Pow(alphaBar / betaBar, 2.0));
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, tanTHETA, alphaBar, betaBar, Result); };
            return Result;
        }


        public static double Calc(double tanTHETA, double alphaBar, double betaBar)
        {
            // The factor of 1 is passed only so that WriteToLog can choose its template.
            double Result = Math.Pow(tanTHETA, 2.0) + Math.Pow(alphaBar / betaBar, 2.0);
            if (EqEquation.IsLogginActive()) { WriteToLog(1, tanTHETA, alphaBar, betaBar, Result); };
            return Result;
        }
    }
}
