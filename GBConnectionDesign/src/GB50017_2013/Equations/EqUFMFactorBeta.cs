/*
 * Computes the ratio (Kp − K_UFM·tanTHETA)/D_UFM, optionally scaled by a factor, and writes the
 * equation with its values filled in to the design log. Each public Calc evaluates the formula
 * once and returns it. Only when logging is active does Calc first hand the inputs and that same
 * result to the private WriteToLog, so the logged number always equals the returned one.
 * WriteToLog picks one of two templates, depending on whether MustApplyTimesFactor says the factor
 * must be shown. No state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMFactorBeta : EqEquation
    {
        /// <summary>
        /// Both templates read symbol = symbolic formula = formula with values = result. The
        /// numbered placeholders follow the order of the arguments after the template, and the six
        /// marker strings fill 0 to 5. Adding or removing an argument therefore means renumbering
        /// every later placeholder in both branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Kp, double K_UFM, double tanTHETA, double D_UFM, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "(({8} - {9}*{10})/{11}) = "
                            + "{7} * (({12} - {13}*{14})/{15}) = "
                            + "{5}{16}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(32),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(123),
                            Nomenclature.DisplayName(122),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(74),
                            Kp.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            K_UFM.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            D_UFM.ToSmartString(DataType.Normal1),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = "
                            + "({7} - {8}*{9})/{10} = "
                            + "({11} - {12}*{13})/{14} = "
                            + "{5}{15}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(32),
                            Nomenclature.DisplayName(123),
                            Nomenclature.DisplayName(122),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(74),
                            Kp.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            K_UFM.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            D_UFM.ToSmartString(DataType.Normal1),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double Kp, double K_UFM, double tanTHETA, double D_UFM)
        {
            // This is plain double arithmetic, so a D_UFM of zero yields infinity or NaN instead
            // of throwing. Example: Kp 10, K_UFM 2, tanTHETA 1.5 and D_UFM 4 give (10 − 3)/4 =
            // 1.75, and a factor of 2 makes 3.5.
            double Result = TimesFactor * ((Kp - K_UFM * tanTHETA) / D_UFM);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, Kp, K_UFM, tanTHETA, D_UFM, Result); };
            return Result;
        }


        public static double Calc(double Kp, double K_UFM, double tanTHETA, double D_UFM)
        {
            double Result = (Kp - K_UFM * tanTHETA) / D_UFM;
            // Passing 1, which leaves the value unchanged, lets MustApplyTimesFactor choose the
            // template for the unscaled case.
            if (EqEquation.IsLogginActive()) { WriteToLog(1, Kp, K_UFM, tanTHETA, D_UFM, Result); };
            return Result;
        }
    }
}
