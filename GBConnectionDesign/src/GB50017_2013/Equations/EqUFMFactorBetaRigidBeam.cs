/*
 * Returns betaBar unchanged, or multiplied by a factor, and logs it under the same display name
 * that EqUFMFactorBeta and EqUFMFactorBetaRigidColumn give their results. Each Calc computes the
 * value first. Only while logging is active does it then pass the value to WriteToLog, so the
 * logged and returned numbers match.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMFactorBetaRigidBeam : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double betaBar, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // With the factor shown, the line reads: symbol = factor times betaBar's symbol =
                // factor times betaBar's value = result. The factor's placeholder is reused in
                // both stages.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = "
                            + "{7} * ({9}) = "
                            + "{5}{10}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(32),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(35),
                            betaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} = "
                            + "{5}{9}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(32),
                            Nomenclature.DisplayName(35),
                            betaBar.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double betaBar)
        {
            // Example: betaBar 0.8 with a factor of 1.2 gives 0.96.
            double Result = TimesFactor * (betaBar);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, betaBar, Result); };
            return Result;
        }


        public static double Calc(double betaBar)
        {
            // Without a factor the result is betaBar itself, and the factor of 1 passed to the log
            // keeps the arithmetic consistent.
            double Result = (betaBar);
            if (EqEquation.IsLogginActive()) { WriteToLog(1, betaBar, Result); };
            return Result;
        }
    }
}
