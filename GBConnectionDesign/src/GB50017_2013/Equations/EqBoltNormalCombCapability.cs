/*
 * Computes the square root of (N_v/N_vb)² + (N_t/N_tb)², optionally scaled by a factor, and logs
 * the worked equation at high priority under "11.4.1-8" when logging is active. The summary
 * describes it as the combined shear and tension formula for ordinary bolts. The value is a
 * unitless ratio: the log formats it with DataType.Integer rather than a force type and names it
 * S_CheckCapability. Both Calc overloads compute the same value and share one private WriteToLog.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 普通螺栓剪拉组合公式
    /// </summary>
    public class EqBoltNormalCombCapability : EqEquation
    {
        /// <summary>
        /// Bolt_NormalCombShearAndTension
        /// </summary>
        /// <param name="N_v"></param>    
        /// <param name="N_vb"></param>   
        /// <param name="N_t"></param>    
        /// <param name="N_tb"></param>  
        public static double Calc(double TimesFactor, double N_v, double N_vb, double N_t, double N_tb)
        {
            // Example: N_v = 30, N_vb = 60, N_t = 40 and N_tb = 100 give 0.5² + 0.4² = 0.41, whose
            // square root is about 0.6403, then multiplied by TimesFactor. Squaring removes the
            // signs of the demands. A zero capacity gives infinity, or NaN when the matching
            // demand is also zero; neither throws.
            double Result = TimesFactor * Math.Sqrt(Math.Pow(N_v / N_vb, 2) + Math.Pow(N_t / N_tb, 2));

            // Logging comes after the calculation because the template prints the ratio.
            if (IsLogginActive()) WriteToLog(TimesFactor, N_v, N_vb, N_t, N_tb, Result);

            return Result;
        }


        /// <summary>
        /// Unscaled overload for the plain interaction value.
        /// </summary>
        public static double Calc(double N_v, double N_vb, double N_t, double N_tb)
        {
            // The same sum of squared ratios as above, without the multiplier.
            double Result = Math.Sqrt(Math.Pow(N_v / N_vb, 2) + Math.Pow(N_t / N_tb, 2));

            // Passes 1 so WriteToLog can fall back to the template without a multiplier.
            if (IsLogginActive()) WriteToLog(1, N_v, N_vb, N_t, N_tb, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double N_v, double N_vb, double N_t, double N_tb, double Result)
        {
            // The inherited check decides only whether the factor is shown. The returned Result
            // already contains it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Names sit at {8} to {11} and the four forces at {12} to {15}, each formatted as
                // a normal force. The outer "{1}1/2{1}" prints the square root as an exponent, and
                // {16} is the ratio.
                AddEquationToLog(
                "{6} = {7} * ((({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}){1}1/2{1}) = {7} * ((({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}){1}1/2{1}) = {5}{16}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.S_CheckCapability)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.N_v)
                      , Nomenclature.DisplayName(Parameter.N_vb)
                      , Nomenclature.DisplayName(Parameter.N_t)
                      , Nomenclature.DisplayName(Parameter.N_tb)
                      , General.Core.DoubleExtension.ToSmartString(N_v, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(N_vb, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(N_t, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(N_tb, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Integer)},
                "11.4.1-8",
            EQuationPriority.High);
            }
            else
            {
                // Plain template: names at {7} to {10}, force values at {11} to {14}, and the
                // ratio at {15}. Each index is one lower than in the factored branch.
                AddEquationToLog(
                "{6} = (({7}/{8}){1}2{1} + ({9}/{10}){1}2{1}){1}1/2{1} = (({11}/{12}){1}2{1} + ({13}/{14}){1}2{1}){1}1/2{1} = {5}{15}{5}",
                 new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.S_CheckCapability)
                      , Nomenclature.DisplayName(Parameter.N_v)
                      , Nomenclature.DisplayName(Parameter.N_vb)
                      , Nomenclature.DisplayName(Parameter.N_t)
                      , Nomenclature.DisplayName(Parameter.N_tb)
                      , General.Core.DoubleExtension.ToSmartString(N_v, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(N_vb, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(N_t, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(N_tb, DataType.Force_Normal,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Integer)},
                "11.4.1-8",
            EQuationPriority.High);
            }
        }
    }
}
