/*
 * Computes e_c·P/r_UFM, optionally scaled by a factor, and logs it. EqUFMHb has the same form with
 * alpha, so for equal P and r_UFM the two results stand in the ratio e_c to alpha. Each Calc
 * evaluates the value once. Only when logging is active does it then call WriteToLog with the
 * inputs and the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMHc : EqEquation
    {
        /// <summary>
        /// Both templates map placeholders in argument order after the six marker strings. P and
        /// the result use DataType.Force3 formatting, and e_c and r_UFM use Force1.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_c, double P, double r_UFM, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "({8}*{9}/{10}) = "
                            + "{7} * ({11}*{12}/{13}) = "
                            + "{5}{14}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(105),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(80),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(175),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            P.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                            r_UFM.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = "
                            + "{7}*{8}/{9} = "
                            + "{10}*{11}/{12} = "
                            + "{5}{13}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(105),
                            Nomenclature.DisplayName(80),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(175),
                            e_c.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            P.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                            r_UFM.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double e_c, double P, double r_UFM)
        {
            // Multiplication happens before division. Example: e_c 10, P 100 and r_UFM 50 give
            // 1000/50 = 20, and a factor of 1.5 makes 30. An r_UFM of 0 gives infinity, or NaN
            // when the product is 0.
            double Result = TimesFactor * (e_c * P / r_UFM);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, e_c, P, r_UFM, Result); };
            return Result;
        }


        public static double Calc(double e_c, double P, double r_UFM)
        {
            // The factor of 1 lets WriteToLog pick the unscaled template without changing the
            // result.
            double Result = (e_c * P / r_UFM);
            if (EqEquation.IsLogginActive()) { WriteToLog(1, e_c, P, r_UFM, Result); };
            return Result;
        }
    }
}
