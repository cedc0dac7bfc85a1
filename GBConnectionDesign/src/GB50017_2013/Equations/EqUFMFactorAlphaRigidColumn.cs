/*
 * Returns alphaBar as alpha, optionally multiplied by TimesFactor, and logs the assignment at high
 * priority with an empty reference string when logging is active. Calc computes the value first
 * and passes it to WriteToLog, which picks a factored or unfactored template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// The result symbol is display name 21 and the input symbol is display name 22, as in
    /// EqUFMFactorAlpha.
    /// </summary>
    public class EqUFMFactorAlphaRigidColumn : EqEquation
    {
        #region static
        static void WriteToLog(
            double TimesFactor,
            double alphaBar,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the result symbol, {7} the factor, {8} the alphaBar symbol, {9} its value
                // and {10} the result.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(21),      
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(22),
                        General.Core.DoubleExtension.ToSmartString(alphaBar, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                   }
                    , ""
                    , EQuationPriority.High);
            }
            else
            {
                // The unfactored array has no factor entry, so the result moves to {9}.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(21),      
                        Nomenclature.DisplayName(22),
                        General.Core.DoubleExtension.ToSmartString(alphaBar, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , ""
                    , EQuationPriority.High);
            }

        }
        
        public static double Calc(double TimesFactor,
             double alphaBar
            ) 
        {
            // Example: alphaBar=150 with TimesFactor 1.5 gives 225.
            double Result = TimesFactor * alphaBar;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alphaBar, Result);
            }
            return Result;
        }

        /// <summary>
        /// Without a factor the value is alphaBar unchanged, and 1 is passed to WriteToLog.
        /// </summary>
        public static double Calc(double alphaBar) 
        {
            double Result = alphaBar;

            if (IsLogginActive())
            {
                WriteToLog(1, alphaBar, Result);
            }
            return Result;
        }
        #endregion
    }
}
