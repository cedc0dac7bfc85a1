/*
 * Computes the square root of A_b / A_l, optionally scaled by a factor, and logs it at normal
 * priority under "GB 50017 7.8.1" when logging is active. The summary calls the value a local
 * pressure factor. The log labels A_b with BP_Ac, the name under which EqConcreteLocalPressureAb
 * reports its area. Both Calc overloads compute the same ratio and pass their inputs and result to
 * WriteToLog.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 局部压力系数
    /// </summary>
    public class EqConcreteLocalPressureFactor : EqEquation
    {
        /// <summary>
        /// LocalPressureFactor
        /// </summary>
        /// <param name="A_b"></param> 
        /// <param name="A_l"></param> 
        public static double Calc(double TimesFactor, double A_b, double A_l)
        {
            // Example: A_b = 120000 and A_l = 30000 give √4 = 2, then multiplied by TimesFactor.
            // A_l = 0 yields infinity, and a negative ratio makes Math.Sqrt return NaN. Neither
            // throws.
            double Result = TimesFactor * Math.Sqrt(A_b / A_l);

            // Logging follows the calculation so the printed equation can show the factor's value.
            if (IsLogginActive()) WriteToLog(TimesFactor, A_b, A_l, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload; the same square root without the multiplier.
        /// </summary>
        public static double Calc(double A_b, double A_l)
        {
            double Result = Math.Sqrt(A_b / A_l);

            // Passes 1 so WriteToLog may print the plain template.
            if (IsLogginActive()) WriteToLog(1, A_b, A_l, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double A_b, double A_l, double Result)
        {
            // The branch chooses only the printed form; the returned value already includes
            // TimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the area names, {10} and {11} the areas formatted as Area, and
                // {12} the unitless factor. The square root is printed as a "{1}1/2{1}" exponent.
                AddEquationToLog(
                "{6} = {7} * (({8}/{9}){1}1/2{1}) = {7} * (({10}/{11}){1}1/2{1}) = {5}{12}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_LocalPressureFactor)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.BP_Ac)
                      , Nomenclature.DisplayName(Parameter.BP_Al)
                      , General.Core.DoubleExtension.ToSmartString(A_b, DataType.Area,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(A_l, DataType.Area,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Integer)},
                "GB 50017 7.8.1",
            EQuationPriority.Normal);
            }
            else
            {
                // Plain template: names at {7} and {8}, areas at {9} and {10}, and the factor at
                // {11}.
                AddEquationToLog(
                "{6} = ({7}/{8}){1}1/2{1} = ({9}/{10}){1}1/2{1} = {5}{11}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                            Nomenclature.DisplayName(Parameter.BP_LocalPressureFactor)
                      , Nomenclature.DisplayName(Parameter.BP_Ac)
                      , Nomenclature.DisplayName(Parameter.BP_Al)
                      , General.Core.DoubleExtension.ToSmartString(A_b, DataType.Area,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(A_l, DataType.Area,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Integer)},
                "GB 50017 7.8.1",
            EQuationPriority.Normal);
            }
        }
    }
}
