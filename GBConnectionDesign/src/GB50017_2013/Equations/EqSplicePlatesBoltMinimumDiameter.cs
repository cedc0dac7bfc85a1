/*
 * Gives a minimum bolt diameter as 0.2 times the plate thickness t_p, optionally scaled by
 * TimesFactor, and logs the formula with symbol names and values when logging is active. Calc
 * computes the value first, then hands the result to WriteToLog. WriteToLog picks a template with
 * or without the factor and writes the entry with an empty reference string at normal priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// 拼接板螺栓最小直径
    /// </summary>
    public class EqSplicePlatesBoltMinimumDiameter : EqEquation
    {
        #region static
        static void WriteToLog(
            double TimesFactor,
            double t_p,  // 钢板厚度
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {6} is the diameter symbol, {7} the factor and {8} the thickness symbol;
                // {9} and {10} are the formatted thickness and result.
                AddEquationToLog("{6} = {7} * (0.2*{8}) = {7} * (0.2*{9}) = {5}{10}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(65),  // d
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(202),  // t_p
                        General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , ""
                    , EQuationPriority.Normal);
            }
            else
            {
                // Without the factor, the thickness symbol moves to {7} and the values move to {8}
                // and {9}.
                AddEquationToLog("{6} = 0.2*{7} = 0.2*{8} = {5}{9}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(65),  // d
                        Nomenclature.DisplayName(202),  // t_p
                        General.Core.DoubleExtension.ToSmartString(t_p, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , ""
                    , EQuationPriority.Normal);
            }

        }
        /// <summary>
        /// Example: t_p=20 gives 0.2*20 = 4, and with TimesFactor 1.5 the result is 6. The result
        /// is linear in t_p, so a zero or negative thickness yields a zero or negative diameter.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p)
        {
            double Result = TimesFactor * (
                0.2 * t_p
                );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, Result);
            }
            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor to WriteToLog, so MustApplyTimesFactor decides which template is
        /// used.
        /// </summary>
        public static double Calc(double t_p)
        {
            double Result = (
                0.2 * t_p
                );
            if (IsLogginActive())
            {
                WriteToLog(1, t_p, Result);
            }
            return Result;
        }
        #endregion
    }
}
