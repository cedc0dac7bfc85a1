/*
 * Computes the square root of 6 × BP_Mimax / f, optionally scaled by a factor, and, when logging
 * is active, records the derivation at high priority under "R 8-118". The summary calls the result
 * a thickness. The log formats BP_Mimax as a moment, f as a strength and the result as a section
 * distance. Both Calc overloads share one private WriteToLog, which prints the factored or plain
 * template according to MustApplyTimesFactor.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 支撑板厚度计算公式
    /// </summary>
    public class EqBPThicknessCalculated : EqEquation
    {
        /// <summary>
        /// BP_TCalculatedCalc
        /// </summary>
        /// <param name="BP_Mimax"></param>  
        /// <param name="f"></param>  
        public static double Calc(double TimesFactor, double BP_Mimax, double f)
        {
            // Example: BP_Mimax = 15000 and f = 200 give 6 × 15000 / 200 = 450, whose square root
            // is about 21.21, then multiplied by TimesFactor. f = 0 gives infinity, and a negative
            // ratio makes Math.Sqrt return NaN. Neither case throws.
            double Result = TimesFactor * Math.Sqrt(6 * BP_Mimax / f);

            // Logging follows the calculation because the template prints the result.
            if (IsLogginActive()) WriteToLog(TimesFactor, BP_Mimax, f, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload for the plain square-root value.
        /// </summary>
        public static double Calc(double BP_Mimax, double f)
        {
            double Result = Math.Sqrt(6 * BP_Mimax / f);

            // Passes 1 so the plain template can be chosen when MustApplyTimesFactor rejects that
            // factor.
            if (IsLogginActive()) WriteToLog(1, BP_Mimax, f, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double BP_Mimax, double f, double Result)
        {
            // The branch only selects the printed form; the returned value is unchanged by it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // "{1}1/2{1}" prints the square root as a 1/2 exponent between two {1} markers.
                // Both the symbolic part ({8}, {9}) and the numeric part ({10}, {11}) use the same
                // form.
                AddEquationToLog(
                "{6} = {7} * ((6.0*{8}/{9}){1}1/2{1}) = {7} * ((6.0*{10}/{11}){1}1/2{1}) = {5}{12}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_ThicknessCalc)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.BP_Mimax)
                      , Nomenclature.DisplayName(Parameter.BP_f)
                      , General.Core.DoubleExtension.ToSmartString(BP_Mimax, DataType.Moment,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(f, DataType.Sigmaf,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}")},
                "R 8-118",
            EQuationPriority.High);
            }
            else
            {
                // Plain template: the names sit at {7} and {8}, the values at {9} and {10}, and
                // the result at {11}.
                AddEquationToLog(
                "{6} = (6.0*{7}/{8}){1}1/2{1} = (6.0*{9}/{10}){1}1/2{1} = {5}{11}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_ThicknessCalc)
                      , Nomenclature.DisplayName(Parameter.BP_Mimax)
                      , Nomenclature.DisplayName(Parameter.BP_f)
                      , General.Core.DoubleExtension.ToSmartString(BP_Mimax, DataType.Moment,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(f, DataType.Sigmaf,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}")},
                "R 8-118",
            EQuationPriority.High);
            }
        }
    }
}
