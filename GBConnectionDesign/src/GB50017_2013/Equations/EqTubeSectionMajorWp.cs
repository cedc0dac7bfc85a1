/*
 * Evaluates b_f*t_f*(H_s - t_f) + 0.5*t_w*(H_s - 2*t_f)², optionally times TimesFactor, and logs
 * the expanded formula when logging is active. The first term is one flange area times H_s - t_f.
 * The second uses the clear height between the flanges, h = H_s - 2*t_f, and 0.5*t_w*h² equals
 * twice t_w*h²/4. Calc computes before logging and passes the value through, and both templates
 * carry an empty reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Major-axis section modulus built from two flange terms and the web height between them. Its
    /// log entries use EQuationPriority.Low, while the capacity equations use Full.
    /// </summary>
    public class EqTubeSectionMajorWp : EqEquation
    {
        #region static
        static void WriteToLog(
            double TimesFactor,
            double b_f,  //  翼缘板宽度
            double t_f,  // 翼缘板厚度
            double H_s,   // 腹板高度
            double t_w,  // 腹板厚度
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template, {9} (flange thickness) appears three times, and the clear
                // height is written out as ({10} - 2*{9}) twice rather than squared. Values
                // {12}-{15} follow the order b_f, t_f, H_s, t_w, and the result is formatted as
                // DataType.Sectional.
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {9}) + 0.5*{11}*({10} - 2*{9})*({10} - 2*{9})) = {7} * ({12}*{13}*({14} - {13}) + 0.5*{15}*({14} - 2*{13})*({14} - 2*{13})) = {5}{16}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(223),  // 绕x轴的截面模量，取腹板外边缘或受力较大翼缘板外边缘处的值
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(27),  // 翼缘板宽度
                        Nomenclature.DisplayName(196),   // 翼缘板厚度
                        Nomenclature.DisplayName(112),  // 腹板计算高度
                        Nomenclature.DisplayName(205),  // 腹板厚度
                        General.Core.DoubleExtension.ToSmartString(b_f, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_f, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(H_s, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_w, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Sectional, "{2}[", "]{2}"),
                   }
                    , ""
                    , EQuationPriority.Low);
            }
            else
            {
                // Unfactored form, with each index from {7} on lowered by one.
                AddEquationToLog("{6} = {7}*{8}*({9} - {8}) + 0.5*{10}*({9} - 2*{8})*({9} - 2*{8}) = {11}*{12}*({13} - {12}) + 0.5*{14}*({13} - 2*{12})*({13} - 2*{12}) = {5}{15}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(223),  // 绕x轴的截面模量，取腹板外边缘或受力较大翼缘板外边缘处的值
                        Nomenclature.DisplayName(27),  // 翼缘板宽度
                        Nomenclature.DisplayName(196),   // 翼缘板厚度
                        Nomenclature.DisplayName(112),  // 腹板计算高度
                        Nomenclature.DisplayName(205),  // 腹板厚度
                        General.Core.DoubleExtension.ToSmartString(b_f, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_f, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(H_s, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_w, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Sectional, "{2}[", "]{2}"),
                   }
                    , ""
                    , EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Example: b_f=200, t_f=10, H_s=300 and t_w=8 give 200*10*290 = 580,000 plus 0.5*8*280*280
        /// = 313,600, for 893,600 before the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double b_f, double t_f, double H_s, double t_w)
        {
            // Because the clear height is squared, an H_s smaller than 2*t_f still gives a
            // positive web term; no range is checked.
            double Result = TimesFactor * (
                b_f * t_f * (H_s - t_f) + 0.5 * t_w * (H_s - 2 * t_f) * (H_s - 2 * t_f)
                );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_f, t_f, H_s, t_w, Result);
            }
            return Result;
        }

        /// <summary>
        /// Same expression without the factor; 1 is passed to WriteToLog.
        /// </summary>
        public static double Calc(double b_f, double t_f, double H_s, double t_w)
        {
            double Result = (
                b_f * t_f * (H_s - t_f) + 0.5 * t_w * (H_s - 2 * t_f) * (H_s - 2 * t_f)
                );

            if (IsLogginActive())
            {
                WriteToLog(1, b_f, t_f, H_s, t_w, Result);
            }
            return Result;
        }
        #endregion
    }
}
