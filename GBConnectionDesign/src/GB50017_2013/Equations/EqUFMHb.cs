/*
 * Computes alpha·P/r_UFM, optionally scaled by a factor, and logs it. EqUFMHc uses the same shape
 * with e_c in place of alpha. r_UFM is labelled with the display name of EqUFMFactorR's result.
 * Each Calc evaluates the value once. Only while logging is active does it then forward the inputs
 * and the result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqUFMHb : EqEquation
    {
        /// <summary>
        /// P and the result are formatted as DataType.Force3, while alpha and r_UFM use Force1. The
        /// placeholder indices follow the argument order in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha, double P, double r_UFM, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * "
                            + "({8}*{9}/{10}) = "
                            + "{7} * ({11}*{12}/{13}) = "
                            + "{5}{14}{5}",
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(101),
                            TimesFactor.ToSmartString(DataType.Normal1),
                            Nomenclature.DisplayName(21),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(175),
                            alpha.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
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
                            Nomenclature.DisplayName(101),
                            Nomenclature.DisplayName(21),
                            Nomenclature.DisplayName(169),
                            Nomenclature.DisplayName(175),
                            alpha.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            P.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                            r_UFM.ToSmartString(DataType.Force1, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                            "", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double alpha, double P, double r_UFM)
        {
            // The product alpha·P is formed before dividing by r_UFM. Example: alpha 30, P 100 and
            // r_UFM 50 give 3000/50 = 60. An r_UFM of 0 gives infinity, or NaN when the product is
            // 0.
            double Result = TimesFactor * (alpha * P / r_UFM);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, alpha, P, r_UFM, Result); };
            return Result;
        }


        public static double Calc(double alpha, double P, double r_UFM)
        {
            // The factor of 1 passed to the log does not change the returned value.
            double Result = (alpha * P / r_UFM);
            if (EqEquation.IsLogginActive()) { WriteToLog(1, alpha, P, r_UFM, Result); };
            return Result;
        }
    }
}
