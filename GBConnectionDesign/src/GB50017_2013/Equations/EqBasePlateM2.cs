/*
 * Computes BP_alafa × SigmaC × BPa_2², optionally scaled by a factor, and, when logging is active,
 * records the derivation at high priority under "R 8-120". The summary describes it as the formula
 * for a plate supported on three or two sides. The result is logged under the BP_Mimax name, as in
 * EqBasePlateM1, so either class can supply the moment that EqBPThicknessCalculated uses. The two
 * Calc overloads share one private WriteToLog with a factored and a plain template.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 三边或者两边支撑板计算公式
    /// </summary>
    public class EqBasePlateM2 : EqEquation
    {
        /// <summary>
        /// BP_M2_Calc 
        /// </summary>
        /// <param name="BP_alafa"></param> 
        /// <param name="SigmaC"></param>  
        /// <param name="BPa_2"></param> 
        public static double Calc(double TimesFactor, double BP_alafa, double SigmaC, double BPa_2)
        {
            // The same shape as EqBasePlateM1, but the caller supplies the coefficient that
            // replaces 0.5. Example: BP_alafa = 0.06, SigmaC = 10 and BPa_2 = 200 give 0.06 × 10 ×
            // 40000 = 24000, before TimesFactor. Squaring makes the sign of BPa_2 irrelevant.
            double Result = TimesFactor * (BP_alafa * SigmaC * Math.Pow(BPa_2, 2));

            // Logging happens after the calculation so the printed equation can end with the
            // result.
            if (IsLogginActive()) WriteToLog(TimesFactor, BP_alafa, SigmaC, BPa_2, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload; the same product without the multiplier.
        /// </summary>
        public static double Calc(double BP_alafa, double SigmaC, double BPa_2)
        {
            double Result = BP_alafa * SigmaC * Math.Pow(BPa_2, 2);

            // Passes 1 as the factor so the plain template can be selected.
            if (IsLogginActive()) WriteToLog(1, BP_alafa, SigmaC, BPa_2, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double BP_alafa, double SigmaC, double BPa_2, double Result)
        {
            // The branch affects only the printed template, never the returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} to {10} are the names for the coefficient, strength and span. {11} to {13}
                // are their formatted values, and {14} is the moment result. The span is squared
                // through the "{1}2{1}" exponent markers.
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_Mimax)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.BP_alafa)
                      , Nomenclature.DisplayName(Parameter.S_BeamSpec_MatProps_fc)
                      , Nomenclature.DisplayName(Parameter.BP_Pa2)
                      , General.Core.DoubleExtension.ToSmartString(BP_alafa, DataType.Integer)
                      , General.Core.DoubleExtension.ToSmartString(SigmaC, DataType.Sigmaf,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BPa_2, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Moment,"{2}[","]{2}")},
                "R 8-120",
            EQuationPriority.High);
            }
            else
            {
                // Plain template: names at {7} to {9}, values at {10} to {12}, and the result at
                // {13}.
                AddEquationToLog(
                "{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_Mimax)
                      , Nomenclature.DisplayName(Parameter.BP_alafa)
                      , Nomenclature.DisplayName(Parameter.S_BeamSpec_MatProps_fc)
                      , Nomenclature.DisplayName(Parameter.BP_Pa2)
                      , General.Core.DoubleExtension.ToSmartString(BP_alafa, DataType.Integer)
                      , General.Core.DoubleExtension.ToSmartString(SigmaC, DataType.Sigmaf,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(BPa_2, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Moment,"{2}[","]{2}")},
                "R 8-120",
            EQuationPriority.High);
            }
        }
    }
}
