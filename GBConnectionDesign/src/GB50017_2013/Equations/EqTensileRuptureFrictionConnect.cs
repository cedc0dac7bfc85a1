/*
 * Computes a tensile rupture capacity for friction-type connections as 0.7*A_n*f_u divided by (1 -
 * 0.5*n_1/n), optionally scaled by TimesFactor. Here n_1 is the bolt count on the checked section
 * and n the total on one side. Each Calc overload evaluates the value before logging and passes it
 * to WriteToLog, which writes a factored or unfactored template under reference "7.1.1-3". Unlike
 * EqTensileRupture, area comes before strength in the parameter list.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 抗拉破坏 - 摩擦型连接
    /// </summary>
    public class EqTensileRuptureFrictionConnect : EqEquation
    {
        #region static
        static void WriteToLog(
            double TimesFactor,
            double A_n,  // 净截面面积
            double f_u,   // 钢材抗拉强度
            double n_1,  // 计算截面上高强度螺栓数目
            double n,    // 连接一侧高强度螺栓总数
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols {8}-{11} follow the parameter order A_n, f_u, n_1, n, and {12}-{15} are
                // their values. The two bolt counts are formatted with DataType.Length.
                AddEquationToLog("{6} = {7} * (0.7*{8}*{9}/(1 - 0.5*{10}/{11})) = {7} * (0.7*{12}*{13}/(1 - 0.5*{14}/{15})) = {5}{16}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(201),  // 连接计算强度 N_法向
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(14),       // 计算截面面积 A_n
                        Nomenclature.DisplayName(91),   // 钢材抗拉强度
                        Nomenclature.DisplayName(154),// n_{1}
                        Nomenclature.DisplayName(153),
                        General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(f_u, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(n_1, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(n, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Count, "{2}[", "]{2}"),
                   }
                    , "7.1.1-3"
                    , EQuationPriority.Normal);
            }
            else
            {
                // Unfactored form: the same sequence, shifted down by one index.
                AddEquationToLog("{6} = 0.7*{7}*{8}/(1 - 0.5*{9}/{10}) = 0.7*{11}*{12}/(1 - 0.5*{13}/{14}) = {5}{15}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(201),  // 连接计算强度 N_法向
                        Nomenclature.DisplayName(14),       // 计算截面面积 A_n
                        Nomenclature.DisplayName(91),   // 钢材抗拉强度
                        Nomenclature.DisplayName(154),// n_{1}
                        Nomenclature.DisplayName(153),
                        General.Core.DoubleExtension.ToSmartString(A_n, General.Core.DataType.MomentOfInertia, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(f_u, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(n_1, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(n, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Count, "{2}[", "]{2}"),
                   }
                    , "7.1.1-3"
                    , EQuationPriority.Normal);
            }

        }
        
        /// <summary>
        /// Example: A_n=2000, f_u=370, n_1=2 and n=4 give a divisor of 1 - 0.5*0.5 = 0.75, so the
        /// result is 0.7*2000*370/0.75 ≈ 690,667. As n_1/n rises the divisor shrinks, which raises
        /// the result.
        /// </summary>
        public static double Calc(double TimesFactor,
            double A_n,  // 净截面面积
            double f_u,   // 钢材抗拉强度
            double n_1,  // 计算截面上高强度螺栓数目
            double n     // 连接一侧高强度螺栓总数
            )
        {
            // With doubles, n=0 makes n_1/n infinite, or NaN when n_1 is also 0, and n_1 = 2n
            // makes the divisor zero. These values flow into the result and the log unchanged.
            double Result = TimesFactor * (
                     0.7 * A_n * f_u / (1.0 - 0.5 * n_1 / n)
                );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_n, f_u, n_1, n, Result);
            }
            return Result;
        }

        public static double Calc(
            double A_n,  // 净截面面积
            double f_u,   // 钢材抗拉强度
            double n_1,  // 计算截面上高强度螺栓数目
            double n     // 连接一侧高强度螺栓总数
            )
        {
            // Same expression without the factor; WriteToLog receives 1 in its place.
            double Result = (
                       0.7 * A_n * f_u / (1.0 - 0.5 * n_1 / n)
                );

            if (IsLogginActive())
            {
                WriteToLog(1, A_n, f_u, n_1, n, Result);
            }
            return Result;
        }
        #endregion
    }
}
