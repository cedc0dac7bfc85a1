/*
 * Computes (a + 2b) × (b + 2b), optionally scaled by a factor, and, when logging is active,
 * records it as an area at high priority under "GB 50017 7.8.1". The summary describes the result
 * as the area used for local bearing design strength. The log names it BP_Ac, the same display
 * name that EqConcreteLocalPressureFactor prints for its A_b numerator. Both Calc overloads share
 * one private WriteToLog with factored and plain templates.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 局部承压设计强度计算面积
    /// </summary>
    public class EqConcreteLocalPressureAb : EqEquation
    {
        /// <summary>
        /// LocalPressureAb
        /// </summary>
        /// <param name="a"></param> 
        /// <param name="b"></param> 
        public static double Calc(double TimesFactor, double a, double b)
        {
            // The second bracket equals 3b. Example: a = 200 and b = 100 give (200 + 200) × (100 +
            // 200) = 400 × 300 = 120000, then multiplied by TimesFactor. No input is checked, so
            // negative dimensions can give a negative area.
            double Result = TimesFactor * ((a + 2 * b) * (b + 2 * b));

            // The log entry follows the calculation so the template can print the area.
            if (IsLogginActive()) WriteToLog(TimesFactor, a, b, Result);

            return Result;
        }


        /// <summary>
        /// Unscaled overload computing the same product without the multiplier.
        /// </summary>
        public static double Calc(double a, double b)
        {
            double Result = (a + 2 * b) * (b + 2 * b);

            // A factor of 1 lets the plain template be chosen.
            if (IsLogginActive()) WriteToLog(1, a, b, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double a, double b, double Result)
        {
            // The check only selects the printed template; Result is unaffected.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // b occurs three times in the formula, so the template repeats {9} for its name
                // and {11} for its value three times each. {12} is the result, formatted as an
                // area.
                AddEquationToLog(
                "{6} = {7} * (({8} + 2*{9})*({9} + 2*{9})) = {7} * (({10} + 2*{11})*({11} + 2*{11})) = {5}{12}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_Ac)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.BP_a1)
                      , Nomenclature.DisplayName(Parameter.BP_ha)
                      , General.Core.DoubleExtension.ToSmartString(a, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(b, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Area,"{2}[","]{2}")},
                "GB 50017 7.8.1",
            EQuationPriority.High);
            }
            else
            {
                // Plain template: {7} and {8} are the names, {9} and {10} the values, with {8} and
                // {10} repeated for b, and {11} is the area.
                AddEquationToLog(
                "{6} = ({7} + 2*{8})*({8} + 2*{8}) = ({9} + 2*{10})*({10} + 2*{10}) = {5}{11}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_Ac)
                      , Nomenclature.DisplayName(Parameter.BP_a1)
                      , Nomenclature.DisplayName(Parameter.BP_ha)
                      , General.Core.DoubleExtension.ToSmartString(a, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(b, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Area,"{2}[","]{2}")},
                "GB 50017 7.8.1",
            EQuationPriority.High);
            }
        }
    }
}
