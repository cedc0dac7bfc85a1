/*
 * Computes an elastic section modulus for a circle of outer diameter D with a concentric bore d_in
 * as π * D³ / 32 * (1 - (d_in/D)⁴), optionally scales it by a factor, and logs the substituted
 * formula when logging is on. Each overload evaluates the expression itself and shares WriteToLog,
 * the unscaled one passing 1 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// EqCircleSectionW
    /// </summary>
    public class EqCircleSectionW : EqEquation
    {
        /// <summary>
        /// D and d_in are logged as lengths and the result as an elastic section modulus. In the
        /// template, {1} wraps the exponents 3 and 4. The symbol and value of D each appear twice
        /// because D is used both in the cube and in the ratio.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double d_in,double Result)
        {
            // MustApplyTimesFactor selects whether the factor is printed in front of the bracketed
            // formula.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (π*{8}{1}3{1}/32*(1 - ({9}/{8}){1}4{1})) = {7} * (π*{10}{1}3{1}/32*(1 - ({11}/{10}){1}4{1})) = {5}{12}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(221),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(66),
                            Nomenclature.DisplayName(73),
                            D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            d_in.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.SectionModulusElastic, "{2}[", "]{2}")
                        },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = π*{7}{1}3{1}/32*(1 - ({8}/{7}){1}4{1}) = π*{9}{1}3{1}/32*(1 - ({10}/{9}){1}4{1}) = {5}{11}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(221),
                            Nomenclature.DisplayName(66),
                            Nomenclature.DisplayName(73),
                            D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            d_in.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.SectionModulusElastic, "{2}[", "]{2}")
                        },
                    "", EQuationPriority.High);
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. Defaults to 1.
        /// </param>
        /// <param name="D">
        /// The D.
        /// </param>
        /// <param name="d_in">
        /// The d_ in.
        /// </param>
        public static double Calc(double TimesFactor, double D, double d_in)
        {
            // Example: D 100 and d_in 80 give π * 1e6 / 32 ≈ 98174.8, times 1 - 0.8⁴ = 0.5904,
            // which is about 57962.4. A d_in of 0 gives the solid value 98174.8. Because the ratio
            // is formed first, a D of 0 gives NaN, and a d_in larger than D gives a negative
            // result.
            var Result = TimesFactor * (Math.PI * Math.Pow(D, 3) / 32 * (1 - Math.Pow(d_in / D, 4)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, d_in,Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="D">
        /// The D.
        /// </param>
        /// <param name="d_in">
        /// The d_ in.
        /// </param>
        public static double Calc(double D, double d_in) 
        {
            // Same expression without the factor. D and d_in must share one length unit, because
            // only their ratio enters the bracket while D³ carries the unit of the result.
            var Result = Math.PI * Math.Pow(D, 3) / 32 * (1 - Math.Pow(d_in / D, 4));
            if (IsLogginActive())
            {
                // Passing 1 lets WriteToLog choose the template that prints no factor.
                WriteToLog(1, D, d_in, Result);
            }
            return Result;
        }
    }
}
