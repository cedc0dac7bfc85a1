/*
 * Computes 0.5 × SigmaC × BPa_1², optionally scaled by a factor, and logs the worked equation at
 * high priority under "R 8-119" when logging is active. The summary describes it as the formula
 * for a plate supported on one side. The log names the result BP_Mimax, the same parameter that
 * EqBPThicknessCalculated takes as its moment input. Both Calc overloads compute the same value
 * and pass their inputs and the result to WriteToLog.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 单边支撑板计算公式
    /// </summary>
    public class EqBasePlateM1 : EqEquation
    {
        /// <summary>
        /// M1_Calc
        /// </summary>
        /// <param name="SigmaC"></param>  
        /// <param name="BPa_1"></param> 
        public static double Calc(double TimesFactor, double SigmaC, double BPa_1)
        {
            // Example: SigmaC = 10 and BPa_1 = 100 give 0.5 × 10 × 10000 = 50000, then multiplied
            // by TimesFactor. Math.Pow squares BPa_1, so its sign does not affect the result,
            // while a negative SigmaC makes the result negative.
            double Result = TimesFactor * (0.5 * SigmaC * Math.Pow(BPa_1, 2));

            // The log entry is written only after Result exists, since the template prints it.
            if (IsLogginActive()) WriteToLog(TimesFactor, SigmaC, BPa_1, Result);

            return Result;
        }


        /// <summary>
        /// Unscaled overload; identical expression without the multiplier.
        /// </summary>
        public static double Calc(double SigmaC, double BPa_1)
        {
            double Result = 0.5 * SigmaC * Math.Pow(BPa_1, 2);

            // A factor of 1 routes the entry to the plain template when MustApplyTimesFactor
            // rejects it.
            if (IsLogginActive()) WriteToLog(1, SigmaC, BPa_1, Result);

            return Result;
        }


        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double SigmaC, double BPa_1, double Result)
        {
            // The check decides only whether the multiplier is printed. Result already includes
            // it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // "{1}2{1}" renders the square of BPa_1 as an exponent between {1} markers. {10}
                // and {11} are the formatted SigmaC and BPa_1 values, and {12} is the moment
                // result.
                AddEquationToLog(
                "{6} = {7} * (0.5*{8}*{9}{1}2{1}) = {7} * (0.5*{10}*{11}{1}2{1}) = {5}{12}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_Mimax)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.S_BeamSpec_MatProps_fc)
                      , Nomenclature.DisplayName(Parameter.BP_Pa1)
                      , General.Core.DoubleExtension.ToSmartString(SigmaC, DataType.Sigmaf,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BPa_1, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Moment,"{2}[","]{2}")},
                "R 8-119",
            EQuationPriority.High);
            }
            else
            {
                // Plain template: names at {7} and {8}, values at {9} and {10}, result at {11}.
                // Each index is one lower than in the factored branch because the factor entry is
                // absent.
                AddEquationToLog(
                "{6} = 0.5*{7}*{8}{1}2{1} = 0.5*{9}*{10}{1}2{1} = {5}{11}{5}",
                new string[] {

                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_Mimax)
                      , Nomenclature.DisplayName(Parameter.S_BeamSpec_MatProps_fc)
                      , Nomenclature.DisplayName(Parameter.BP_Pa1)
                      , General.Core.DoubleExtension.ToSmartString(SigmaC, DataType.Sigmaf,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BPa_1, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Moment,"{2}[","]{2}")
                    },
                "R 8-119",
            EQuationPriority.High);
            }

        }
    }
}
