/*
 * Computes alpha as (Kp*tanTHETA + K_UFM*(alphaBar/betaBar)²)/D_UFM, optionally multiplied by
 * TimesFactor. When logging is active it writes the formula with symbols and values at high
 * priority, with an empty reference. Calc evaluates the expression before logging and passes the
 * result to WriteToLog. The result uses display name 21, the same symbol as
 * EqUFMFactorAlphaRigidBeam and EqUFMFactorAlphaRigidColumn, and tanTHETA and alphaBar use the
 * same display names (206 and 22) as those classes.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Uniform force method factor alpha, built from the stiffness and geometry terms. Its log
    /// entries use EQuationPriority.High.
    /// </summary>
    public class EqUFMFactorAlpha : EqEquation
    {
        #region static
        /// <summary>
        /// The six inputs arrive in the order they appear in the formula, and the template indexes
        /// depend on that order.
        /// </summary>
        static void WriteToLog(
            double TimesFactor,
            double Kp,       
            double tanTHETA, 
            double K_UFM,
            double alphaBar, 
            double betaBar,
            double D_UFM,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols {8}-{13} map to Kp, tanTHETA, K_UFM, alphaBar, betaBar and D_UFM, and
                // values {14}-{19} follow the same order. The squared ratio is written with the
                // exponent 2 between {1} markers.
                AddEquationToLog("{6} = {7} * (({8}*{9} + {10}*({11}/{12}){1}2{1})/{13}) = {7} * (({14}*{15} + {16}*({17}/{18}){1}2{1})/{19}) = {5}{20}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(21),      
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(123),
                        Nomenclature.DisplayName(206),     
                        Nomenclature.DisplayName(122),
                        Nomenclature.DisplayName(22),
                        Nomenclature.DisplayName(35),
                        Nomenclature.DisplayName(74),
                        General.Core.DoubleExtension.ToSmartString(Kp, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(tanTHETA, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(K_UFM, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(alphaBar, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(betaBar, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(D_UFM, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , ""
                    , EQuationPriority.High);
            }
            else
            {
                // Unfactored form: symbols at {7}-{12}, values at {13}-{18}, result at {19}.
                AddEquationToLog("{6} = ({7}*{8} + {9}*({10}/{11}){1}2{1})/{12} = ({13}*{14} + {15}*({16}/{17}){1}2{1})/{18} = {5}{19}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(21),
                        Nomenclature.DisplayName(123),
                        Nomenclature.DisplayName(206),     
                        Nomenclature.DisplayName(122),
                        Nomenclature.DisplayName(22),
                        Nomenclature.DisplayName(35),
                        Nomenclature.DisplayName(74),
                        General.Core.DoubleExtension.ToSmartString(Kp, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(tanTHETA, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(K_UFM, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(alphaBar, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(betaBar, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(D_UFM, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , ""
                    , EQuationPriority.High);
            }

        }
        
        /// <summary>
        /// Example: Kp=2, tanTHETA=1.2, K_UFM=0.5, alphaBar=100, betaBar=200 and D_UFM=3 give 2.4 +
        /// 0.5*0.25 = 2.525, which divided by 3 is about 0.842.
        /// </summary>
        public static double Calc(double TimesFactor,
            double Kp,       
            double tanTHETA, 
            double K_UFM,    
            double alphaBar,                                                   
            double betaBar,  
            double D_UFM     
            ) 
        {
            // Math.Pow squares the ratio, so its sign does not matter. betaBar=0 or D_UFM=0 makes
            // the double result infinite or NaN, and that value is returned and logged as is.
            double Result = TimesFactor * (
                (Kp * tanTHETA + K_UFM * Pow(alphaBar / betaBar, 2)) / D_UFM
                );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Kp, tanTHETA, K_UFM, alphaBar, betaBar, D_UFM, Result);
            }
            return Result;
        }

        /// <summary>
        /// Same expression without the factor; WriteToLog receives 1 in its place.
        /// </summary>
        public static double Calc(double Kp,       
            double tanTHETA, 
            double K_UFM,    
            double alphaBar,                                                   
            double betaBar,  
            double D_UFM     
            ) 
        {
            double Result = (
                (Kp * tanTHETA + K_UFM * Pow(alphaBar / betaBar, 2)) / D_UFM
                );

            if (IsLogginActive())
            {
                WriteToLog(1, Kp, tanTHETA, K_UFM, alphaBar, betaBar, D_UFM, Result);
            }
            return Result;
        }
        #endregion
    }
}
