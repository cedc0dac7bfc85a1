/*
 * Computes a tensile rupture capacity as 0.7*f_u*A_n, optionally multiplied by TimesFactor. When
 * logging is active it writes the formula and its substituted values under reference "7.1.1-2".
 * Both Calc overloads evaluate the product and then pass the finished value to WriteToLog, so the
 * log shows exactly what is returned. Note the parameter order: strength comes before area.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 抗拉破坏
    /// </summary>
    public class EqTensileRupture : EqEquation
    {
        #region static
        static void WriteToLog(
            double TimesFactor,
            double f_u,  // 材料极限强度
            double A_n,  // 净截面面积
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for strength and net area, {10} and {11} their
                // formatted values, and {12} the result. These three are formatted with the Force,
                // MomentOfInertia and Count data types respectively.
                AddEquationToLog("{6} = {7} * (0.7*{8}*{9}) = {7} * (0.7*{10}*{11}) = {5}{12}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(162),  // 设计强度 N
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(91),  // 钢材抗拉强度
                        Nomenclature.DisplayName(14),  // 净截面面积
                        General.Core.DoubleExtension.ToSmartString(f_u, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Count, "{2}[", "]{2}"),
                   }
                    , "7.1.1-2"
                    , EQuationPriority.Normal);
            }
            else
            {
                // Same order as above, with every index from {7} on lowered by one because the
                // factor is left out.
                AddEquationToLog("{6} = 0.7*{7}*{8} = 0.7*{9}*{10} = {5}{11}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(162),  // 设计强度 N
                        Nomenclature.DisplayName(91),  // 钢材抗拉强度
                        Nomenclature.DisplayName(14),  // 净截面面积
                        General.Core.DoubleExtension.ToSmartString(f_u, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Count, "{2}[", "]{2}"),
                   }
                    , "7.1.1-2"
                    , EQuationPriority.Normal);
            }

        }

        /// <summary>
        /// Example: f_u=370 and A_n=2000 give 0.7*370*2000 = 518,000, which is then multiplied by
        /// TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double f_u, double A_n)

        {
            double Result = TimesFactor * (
                0.7 * f_u * A_n
                );

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_u, A_n, Result);
            }
            return Result;
        }

        /// <summary>
        /// Passes 1 for the factor when logging, so MustApplyTimesFactor decides which template is
        /// used.
        /// </summary>
        public static double Calc(double f_u, double A_n)
        {
            double Result = (
                0.7 * f_u * A_n
                );

            if (IsLogginActive())
            {
                WriteToLog(1, f_u, A_n, Result);
            }
            return Result;
        }
        #endregion
    }
}
