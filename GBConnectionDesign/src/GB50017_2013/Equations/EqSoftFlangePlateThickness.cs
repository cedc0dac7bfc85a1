/*
 * Computes a flange plate thickness as TimesFactor times the square root of
 * 2.5*b_inner*N_tb/(s_space*f). When logging is on, it also records the same formula, first with
 * symbol names and then with the values filled in. Both Calc overloads evaluate the expression
 * before they call WriteToLog, so the logged result is always the returned value. The
 * four-argument overload passes 1 as TimesFactor. WriteToLog picks one of two templates depending
 * on MustApplyTimesFactor, and both tag the entry with the reference "DLT 7.3.8-4" at normal
 * priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 柔性连接连接板厚度
    /// </summary>
    public class EqSoftFlangePlateThickness : EqEquation
    {
        #region static
        /// <summary>
        /// Private logger shared by both Calc overloads. It receives the finished Result rather
        /// than recomputing it, so the logged text cannot disagree with the returned number.
        /// </summary>
        static void WriteToLog(
            double TimesFactor,
            double b_inner,   // 最外侧螺栓中心间的距离
            double N_tb,      // 承压型连接中计算时接合面的处理面数目
            double s_space,   // 螺栓间距离(是两列螺栓中心间的距离)
            double f,         // 钢的设计抗压强度
            double Result
            )
        {
            // This branch decides only whether the factor is written into the text; the numeric
            // result was already fixed by the caller.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} take the six marker strings that open the array. {6} is
                // the result symbol, {7} the formatted factor, {8}-{11} the four symbols,
                // {12}-{15} their values in parameter order, and {16} the result. The exponent 1/2
                // sits between {1} markers to mirror the Sqrt call.
                AddEquationToLog("{6} = {7} * ((2.5*{8}*{9}/({10}*{11})){1}1/2{1}) = {7} * ((2.5*{12}*{13}/({14}*{15})){1}1/2{1}) = {5}{16}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(193),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(28),      // b_inner
                        Nomenclature.DisplayName(166),     // N_tb
                        Nomenclature.DisplayName(181),     // s_space
                        Nomenclature.DisplayName(82), // f 钢的设计抗压强度
                        General.Core.DoubleExtension.ToSmartString(b_inner, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(N_tb, General.Core.DataType.Count, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(s_space, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(f, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , "DLT 7.3.8-4", EQuationPriority.Normal);
            }
            else
            {
                // Same layout without the factor, so every index from {7} on is one lower than in
                // the branch above.
                AddEquationToLog("{6} = (2.5*{7}*{8}/({9}*{10})){1}1/2{1} = (2.5*{11}*{12}/({13}*{14})){1}1/2{1} = {5}{15}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(193),
                        Nomenclature.DisplayName(28),      // b_inner
                        Nomenclature.DisplayName(166),     // N_tb
                        Nomenclature.DisplayName(181),     // s_space
                        Nomenclature.DisplayName(82), // f 钢的设计抗压强度
                        General.Core.DoubleExtension.ToSmartString(b_inner, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(N_tb, General.Core.DataType.Count, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(s_space, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(f, General.Core.DataType.Force, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , "DLT 7.3.8-4", EQuationPriority.Normal);
            }

        }
        
        /// <summary>
        /// Example: b_inner=120, N_tb=30000, s_space=100 and f=215 give 2.5*120*30000 = 9,000,000.
        /// Divided by 100*215 = 21,500 that is about 418.6, whose square root is about 20.46, which
        /// is then multiplied by TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor,
            double b_inner,   // 最外侧螺栓中心间的距离
            double N_tb,      // 承压型连接中计算时接合面的处理面数目
            double s_space,   // 螺栓间距离(是两列螺栓中心间的距离)
            double f)          // 钢的设计抗压强度
        {
            // Math.Sqrt returns NaN for a negative radicand, and a zero s_space or f makes the
            // quotient infinite or NaN; such values pass straight into the result and the log.
            double Result = TimesFactor * (
                Sqrt(2.5 * b_inner * N_tb / (s_space * f))
                );
            // Logging is optional, and the returned value is the same whether or not it runs.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_inner, N_tb, s_space, f,Result);
            }
            return Result;
        }

        /// <summary>
        /// Same expression with no factor. It passes 1 to WriteToLog, so MustApplyTimesFactor
        /// decides which template is used.
        /// </summary>
        public static double Calc(double b_inner,   // 最外侧螺栓中心间的距离
            double N_tb,      // 承压型连接中计算时接合面的处理面数目
            double s_space,   // 螺栓间距离(是两列螺栓中心间的距离)
            double f)          // 钢的设计抗压强度
        {
            double Result = (
                Sqrt(2.5 * b_inner * N_tb / (s_space * f))
                );

            if (IsLogginActive())
            {
                WriteToLog(1, b_inner, N_tb, s_space, f, Result);
            }
            return Result;
        }
        #endregion
    }
}
