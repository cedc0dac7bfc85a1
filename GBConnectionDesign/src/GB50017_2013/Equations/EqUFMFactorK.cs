/*
 * Computes e_b·tanTHETA − e_c, optionally scaled by a factor. The result is logged under the
 * display name that EqUFMFactorBeta gives its K_UFM input. Each Calc evaluates the expression
 * once. Only while logging is active does it then pass the inputs and the result to WriteToLog, so
 * the printed and returned values agree.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMFactorK : EqEquation
    {
        /// <summary>
        /// The placeholders after the six marker strings follow the argument order, so inserting an
        /// argument shifts every later index in both templates. tanTHETA uses DataType.Normal1
        /// formatting, and the other values use Force1.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_b, double tanTHETA, double e_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "({8}*{9} - {10}) = "
                            + "{7} * ({11}*{12} - {13}) = "
                            + "{5}{14}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(122),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(79),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(80),
                            e_b.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = "
                            + "{7}*{8} - {9} = "
                            + "{10}*{11} - {12} = "
                            + "{5}{13}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(122),
                            Nomenclature.DisplayName(79),
                            Nomenclature.DisplayName(206),
                            Nomenclature.DisplayName(80),
                            e_b.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            tanTHETA.ToSmartString(DataType.Normal1),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double e_b, double tanTHETA, double e_c)
        {
            // Multiplication binds before subtraction. Example: e_b 200, tanTHETA 0.5 and e_c 60
            // give 100 − 60 = 40. There is no clamp, so an e_c of 120 would give −20.
            double Result = TimesFactor * (e_b * tanTHETA - e_c);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, e_b, tanTHETA, e_c, Result); };
            return Result;
        }


        public static double Calc(double e_b, double tanTHETA, double e_c)
        {
            // The unscaled form logs with a factor of 1, which does not change the value.
            double Result = (e_b * tanTHETA - e_c);
            if (EqEquation.IsLogginActive()) { WriteToLog(1, e_b, tanTHETA, e_c, Result); };
            return Result;
        }
    }
}
