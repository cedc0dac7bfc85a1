/*
 * Computes BP_L/6 + BP_lt/3, optionally scaled by a factor, and logs it as a section distance at
 * high priority under "Table 8-3" when logging is active. The summary describes the value as the
 * larger eccentricity limit. Compared with EqEccentricityMin, the only extra term is BP_lt/3. Both
 * Calc overloads compute the same sum and share one private WriteToLog with a factored and a plain
 * template.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 偏心距大值计算
    /// </summary>
    public class EqEccentricityMax : EqEquation
    {
        /// <summary>
        /// BP_e_max_Calc
        /// </summary>
        /// <param name="BP_L"></param>    
        /// <param name="BP_lt"></param>    
        public static double Calc(double TimesFactor, double BP_L, double BP_lt)
        {
            // BP_L is a double, so the division by 6 is floating-point. Example: BP_L = 600 and
            // BP_lt = 60 give 100 + 20 = 120, then multiplied by TimesFactor. With BP_lt = 0 the
            // value matches EqEccentricityMin's BP_L/6.
            double Result = TimesFactor * (BP_L / 6 + BP_lt / 3);

            // The log call comes after the calculation because the template prints the result.
            if (IsLogginActive()) WriteToLog(TimesFactor, BP_L, BP_lt, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload for the plain sum.
        /// </summary>
        public static double Calc(double BP_L, double BP_lt)
        {
            double Result = BP_L / 6 + BP_lt / 3;

            // A factor of 1 routes the entry to the plain template when MustApplyTimesFactor
            // rejects it.
            if (IsLogginActive()) WriteToLog(1, BP_L, BP_lt, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double BP_L, double BP_lt, double Result)
        {
            // This check affects only what is printed; Result already includes TimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the length names and {10} and {11} their formatted values. {12}
                // is the result. The divisors are printed as 6.0 and 3.0 to match the computation.
                AddEquationToLog(
                "{6} = {7} * ({8}/6.0 + {9}/3.0) = {7} * ({10}/6.0 + {11}/3.0) = {5}{12}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_max)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.BP_L)
                      , Nomenclature.DisplayName(Parameter.BP_lt)
                      , General.Core.DoubleExtension.ToSmartString(BP_L, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_lt, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}")},
                "Table 8-3",
            EQuationPriority.High);
            }
            else
            {
                // Plain template: names at {7} and {8}, values at {9} and {10}, and the result at
                // {11}.
                AddEquationToLog(
                "{6} = {7}/6.0 + {8}/3.0 = {9}/6.0 + {10}/3.0 = {5}{11}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_max)
                      , Nomenclature.DisplayName(Parameter.BP_L)
                      , Nomenclature.DisplayName(Parameter.BP_lt)
                      , General.Core.DoubleExtension.ToSmartString(BP_L, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BP_lt, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}")},
                "Table 8-3",
            EQuationPriority.High);
            }
        }
    }
}
