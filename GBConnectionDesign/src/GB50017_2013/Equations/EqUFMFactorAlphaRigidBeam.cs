/*
 * Computes alpha as (beta + e_b)*tanTHETA - e_c, optionally scaled by TimesFactor, and logs it at
 * high priority with an empty reference string when logging is active. Calc evaluates first and
 * then hands the result to WriteToLog, whose two templates differ only in whether the factor is
 * shown. The result uses display name 21, the same symbol as the other alpha equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Exposes only static members; both overloads take beta, e_b, tanTHETA and e_c in that order.
    /// </summary>
    public class EqUFMFactorAlphaRigidBeam : EqEquation
    {
        #region static
        static void WriteToLog(
            double TimesFactor,
            double beta, 
            double e_b, 
            double tanTHETA,
            double e_c,
            double Result
            )
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols {8}-{11} are beta, e_b, tanTHETA and e_c, with values {12}-{15} in the
                // same order. tanTHETA is formatted as a Length value, like the factor.
                AddEquationToLog("{6} = {7} * (({8} + {9})*{10} - {11}) = {7} * (({12} + {13})*{14} - {15}) = {5}{16}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(21),      
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, DataType.Length),
                        Nomenclature.DisplayName(32),    
                        Nomenclature.DisplayName(79),        
                        Nomenclature.DisplayName(206), 
                        Nomenclature.DisplayName(80),     
                        General.Core.DoubleExtension.ToSmartString(beta, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(e_b, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(tanTHETA, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(e_c, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , ""
                    , EQuationPriority.High);
            }
            else
            {
                // Unfactored form, with each index from {7} on lowered by one.
                AddEquationToLog("{6} = ({7} + {8})*{9} - {10} = ({11} + {12})*{13} - {14} = {5}{15}{5}",
                   new string[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(21),
                        Nomenclature.DisplayName(32),
                        Nomenclature.DisplayName(79),
                        Nomenclature.DisplayName(206),
                        Nomenclature.DisplayName(80),
                        General.Core.DoubleExtension.ToSmartString(beta, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                        General.Core.DoubleExtension.ToSmartString(e_b, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(tanTHETA, General.Core.DataType.Length),
                        General.Core.DoubleExtension.ToSmartString(e_c, General.Core.DataType.SectionProperty, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.SectionProperty, "{2}[","]{2}"),
                   }
                    , ""
                    , EQuationPriority.High);
            }

        }
        
        /// <summary>
        /// Example: beta=300, e_b=250, tanTHETA=1.2 and e_c=200 give 550*1.2 - 200 = 460. The
        /// result turns negative when e_c exceeds (beta + e_b)*tanTHETA.
        /// </summary>
        public static double Calc(double TimesFactor,
            double beta,

            double e_b,
            double tanTHETA,
            double e_c
            )
        {
            double Result = TimesFactor * (
                (beta + e_b) * tanTHETA - e_c
                );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, beta, e_b, tanTHETA, e_c, Result);
            }
            return Result;
        }

        /// <summary>
        /// Same expression without the factor, passing 1 to WriteToLog.
        /// </summary>
        public static double Calc(
            double beta,
            double e_b,
            double tanTHETA,
            double e_c
            )
        {
            double Result = (
                (beta + e_b) * tanTHETA - e_c
                );

            if (IsLogginActive())
            {
                WriteToLog(1, beta, e_b, tanTHETA, e_c, Result);
            }
            return Result;
        }
        #endregion
    }
}
