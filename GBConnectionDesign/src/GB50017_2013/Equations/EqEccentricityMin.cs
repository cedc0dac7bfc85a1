/*
 * Computes BP_L/6, optionally scaled by a factor, and logs it as a section distance at high
 * priority under "Table 8-3" when logging is active. The summary describes it as the smaller
 * eccentricity limit. It is the BP_lt-free counterpart of EqEccentricityMax. Both Calc overloads
 * compute the same quotient and pass the input and result to one private WriteToLog, which prints
 * a factored or plain template.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 偏心距小值计算公式
    /// </summary>
    public class EqEccentricityMin : EqEquation
    {
        /// <summary>
        /// BP_e_min_Calc
        /// </summary>
        /// <param name="BP_L"></param>    
        public static double Calc(double TimesFactor, double BP_L)
        {
            // BP_L is a double, so the quotient is not truncated. Example: BP_L = 600 gives 100,
            // and BP_L = 500 gives about 83.33, each then multiplied by TimesFactor.
            double Result = TimesFactor * (BP_L / 6);

            // Logging runs after the calculation so the template can print the result.
            if (IsLogginActive()) WriteToLog(TimesFactor, BP_L, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload returning BP_L/6 directly.
        /// </summary>
        public static double Calc(double BP_L)
        {
            double Result = BP_L / 6;

            // Passes 1 so the plain template can be chosen.
            if (IsLogginActive()) WriteToLog(1, BP_L, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double BP_L, double Result)
        {
            // The branch selects only the printed template; the returned value is the same either
            // way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} is the length name, {9} its formatted value and {10} the result. The divisor
                // is printed as 6.0.
                AddEquationToLog(
                "{6} = {7} * ({8}/6.0) = {7} * ({9}/6.0) = {5}{10}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_min)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.BP_L)
                      , General.Core.DoubleExtension.ToSmartString(BP_L, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}")},
                "Table 8-3",
            EQuationPriority.High);
            }
            else
            {
                // Plain template: the name sits at {7}, the value at {8} and the result at {9}.
                AddEquationToLog(
                "{6} = {7}/6.0 = {8}/6.0 = {5}{9}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_min)
                      , Nomenclature.DisplayName(Parameter.BP_L)
                      , General.Core.DoubleExtension.ToSmartString(BP_L, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}") },
                "Table 8-3",
            EQuationPriority.High);
            }
        }
    }
}
