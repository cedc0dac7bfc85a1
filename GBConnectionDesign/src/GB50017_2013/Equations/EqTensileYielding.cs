/*
 * Computes the yield capacity of an axially loaded tension member as f*A_g, optionally multiplied
 * by TimesFactor. When logging is active it writes the formula under reference "7.1.1-1". Calc
 * evaluates first and hands the result to WriteToLog, whose two templates differ only in whether
 * the factor is shown. Unlike the rupture equations, there is no 0.7 coefficient.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 轴心受拉构件的强度计算（屈服）
    /// </summary>
    public class EqTensileYielding : EqEquation
    {
        #region static
        static void WriteToLog(
            double TimesFactor,
            double f,  //  钢的抗拉、抗压强度设计值
            double A_g,  // 构件的全截面面积
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for strength and gross area, {10} and {11} their
                // formatted values, and {12} the result.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(162),  // 设计强度 N
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(82),  // 钢材抗拉强度
                        Nomenclature.DisplayName(7),  // 构件毛截面面积
                        General.Core.DoubleExtension.ToSmartString(f, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Count, "{2}[", "]{2}"),
                   }
                    , "7.1.1-1"
                    , EQuationPriority.Normal);
            }
            else
            {
                // Unfactored form: symbols at {7} and {8}, values at {9} and {10}, result at {11}.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(162),  // 设计承载力 N
                        Nomenclature.DisplayName(82),  // 钢材抗拉强度
                        Nomenclature.DisplayName(7),  // 构件毛截面面积
                        General.Core.DoubleExtension.ToSmartString(f, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(A_g, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Count, "{2}[", "]{2}"),
                   }
                    , "7.1.1-1"
                    , EQuationPriority.Normal);
            }

        }
        /// <summary>
        /// Example: f=215 and A_g=3000 give 645,000; with TimesFactor 0.9 the result is 580,500.
        /// </summary>
        public static double Calc(double TimesFactor, double f, double A_g)
        {
            double Result = TimesFactor * (
                f * A_g
                );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f, A_g, Result);
            }
            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor to WriteToLog, so MustApplyTimesFactor selects the template.
        /// </summary>
        public static double Calc(double f, double A_g)
        {
            double Result = (
                f * A_g
                );

            if (IsLogginActive())
            {
                WriteToLog(1, f, A_g, Result);
            }
            return Result;
        }
        #endregion
    }
}
