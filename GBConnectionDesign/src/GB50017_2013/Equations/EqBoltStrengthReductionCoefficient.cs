using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// EqBoltStrengthReductionCoefficient
    /// </summary>
    public class EqBoltStrengthReductionCoefficient : EqEquation
    {
        /// <summary>
        /// Writes the l1 ≤ 60·d_0 check and its true or false outcome to the report. It passes an
        /// empty clause reference, while the calculation entries cite "11.4.5".
        /// </summary>
        private static void WriteConditionToLog(double l1, double d_0, bool Result)
        {
            // The first six array entries fill {0} to {5}, which the format string and the "{2}["
            // / "]{2}" value wrappers refer to. They must stay first and in this order, because
            // every symbol and value index counts on from {6}.
            AddEquationToLog("{6}<=60*{7}{3} ® {3}{8}<=60*{9}{3} ® {3}{5}{10}{5}",
                new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(124),
                        Nomenclature.DisplayName(69),
                        l1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Convert.ToString(Result)
                    },
                "", EQuationPriority.High);
        }

        /// <summary>
        /// Logs CalcTrue. In the factored form {7} appears twice, so the factor shows in both the
        /// symbolic and the numeric half of the line.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double l1, double d_0, double Result)
        {
            // MustApplyTimesFactor only picks the log form. Result already includes the factor
            // either way.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.1 - {8}/150/{9}) = {7} * (1.1 - {10}/150/{11}) = {5}{12}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(176),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(124),
                            Nomenclature.DisplayName(69),
                            l1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.FactorOfSafety)
                        },
                    "11.4.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.1 - {7}/150/{8} = 1.1 - {9}/150/{10} = {5}{11}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(176),
                            Nomenclature.DisplayName(124),
                            Nomenclature.DisplayName(69),
                            l1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.FactorOfSafety)
                        },
                    "11.4.5", EQuationPriority.High);
        }

        /// <summary>
        /// Logs CalcFalse. The unfactored form prints only "= 0.7" and does not show Result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.7) = {7} * (0.7) = {5}{8}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(176),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Result.ToSmartString(DataType.FactorOfSafety)
                        },
                    "11.4.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.7", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(176)}, "11.4.5", EQuationPriority.High);
        }

        /// <summary>
        /// Condition to check if l_1 ≤ 60 d_0
        /// </summary>
        /// <param name="l1">
        /// The l 1.
        /// </param>
        /// <param name="d_0">
        /// The d_ 0.
        /// </param>
        /// <returns>
        /// </returns>
        public static bool Condition(double l1, double d_0)
        {
            // MathEx.ZERO is added to the limit, so an l1 that exceeds 60*d_0 by no more than that
            // amount still counts as true. The summaries pair a true result with CalcTrue and a
            // false one with CalcFalse.
            var BoolResult = l1 <= 60 * d_0 + MathExtensions.MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(l1, d_0, BoolResult);
            }
            return BoolResult;
        }

        /// <summary>
        ///<para> Calculate 1.1 - l_ 1 / 150 / d_ 0 when condition is true.  </para>
        /// <para> Equals to the bolt strength reduction coefficient. </para> 
        /// </summary>
        /// <param name="l1">
        ///     <para>1</para>
        ///     <para>Total length of bolted joint connecting the two parts in the line of force, can be shown as l_1.</para>
        /// </param >
        /// <param name="d_0">
        ///     <para>0</para> 
        ///      <para>Nominal diameter of bolt shafts, can be shown as d_0..</para> 
        /// </param> 
        public static double CalcTrue(double l1, double d_0)
        {
            // Example: l1 = 600, d_0 = 20 gives 600/150/20 = 0.2, and 1.1 - 0.2 = 0.9. At the
            // limit l1 = 60*d_0 the result is 1.1 - 0.4 = 0.7, the value CalcFalse returns, so the
            // two branches meet there. l1 = 0 gives 1.1. d_0 = 0 gives an infinite or NaN result,
            // not an exception.
            var Result = 1.1 - l1 / 150 / d_0;
            if (IsLogginActive())
            {
                // Passing 1 logs the same numbers as the unscaled result. Which log form appears
                // is left to MustApplyTimesFactor.
                WriteCalcTrueToLog(1,l1, d_0, Result);
            }
            return Result;
        }

        /// <summary>
        /// <para> Calculate 1.1 - l_ 1 / 150 / d_ 0 when condition is true.  </para>
        /// <para> Equals to the bolt strength reduction coefficient. </para> 
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. Defaults to 1.
        /// </param>
        /// <param name="l1">
        ///     <para>1</para>
        ///     <para>Total length of bolted joint connecting the two parts in the line of force, can be shown as l_1.</para>
        /// </param >
        /// <param name="d_0">
        ///     <para>0</para> 
        ///      <para>Nominal diameter of bolt shafts, can be shown as d_0..</para> 
        /// </param> 
        public static double CalcTrue(double TimesFactor, double l1, double d_0)
        {
            // The factor scales the whole bracket: TimesFactor = 2, l1 = 600, d_0 = 20 gives 2 *
            // 0.9 = 1.8.
            var Result = TimesFactor * (1.1 - l1 / 150 / d_0);
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, l1, d_0, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate when condition is false = 0.7
        /// </summary>
        public static double CalcFalse()
        {
            // Constant for l1 above 60*d_0. It equals CalcTrue at the limit, so the coefficient
            // does not jump there.
            var Result = 0.7;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate when condition is false = 0.7
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. Defaults to 1.
        /// </param>
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor = 1.5 gives 1.5 * 0.7 = 1.05.
            var Result = TimesFactor * 0.7;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }
            return Result;
        }
    }
}
