/*
 * Computes a net area by subtracting two hole deductions, A_hf and A_hw, from the gross area A_g,
 * optionally multiplies it by a factor, and writes the substituted equation to the calculation log
 * when logging is on. Each Calc overload does its own arithmetic and then hands the inputs and the
 * result to the shared WriteToLog. The overload without a factor passes 1, so both overloads
 * produce log entries in the same format.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// EqBraceSimplifiedNetArea
    /// </summary>
    public class EqBraceSimplifiedNetArea : EqEquation
    {
        /// <summary>
        /// The template's {n} slots index into the array that follows. Slots 0 to 5 are the six
        /// marker strings that every equation here passes. Slot 6 is the result symbol, followed by
        /// the input symbols, the formatted input values and the formatted result. Reordering the
        /// array therefore changes which text lands in each slot of the printed equation.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g,double A_hf, double A_hw,double Result)
        {
            // When MustApplyTimesFactor reports true, the template prints the factor in front of
            // the bracketed subtraction. Otherwise the plain subtraction is logged with one slot
            // fewer, so every later index shifts down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9} - {10}) = {7} * ({11} - {12} - {13}) = {5}{14}{5}",
                    new[]
                        {
                            "~*s~", 
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(14),
                            TimesFactor.ToSmartString(DataType.FactorOfSafety),
                            Nomenclature.DisplayName(7),
                            Nomenclature.DisplayName(10),
                            Nomenclature.DisplayName(11),
                            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            A_hf.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            A_hw.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                        },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} - {8} - {9} = {10} - {11} - {12} = {5}{13}{5}",
                    new[]
                        {
                            "~*s~", 
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(14),
                            Nomenclature.DisplayName(7),
                            Nomenclature.DisplayName(10),
                            Nomenclature.DisplayName(11),
                            A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            A_hf.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            A_hw.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                        },
                    "", EQuationPriority.High);
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="TimesFactor">
        /// Multiplication factor of the calculated value. Defaults to 1.
        /// </param>
        /// <param name="A_g">
        /// The A_ g.Can be shown as A_c.
        /// </param>
        /// <param name="A_hf">
        /// The A_ hf.
        /// </param>
        /// <param name="A_hw">
        /// The A_ hw.
        /// </param>
        public static double Calc(double TimesFactor, double A_g, double A_hf, double A_hw)
        {
            // The factor scales the whole difference. For example, A_g 5000, A_hf 800, A_hw 400
            // and a factor of 0.9 give 0.9 * (5000 - 800 - 400) = 0.9 * 3800 = 3420. No lower
            // bound is applied, so deductions larger than A_g give a negative area.
            var Result = TimesFactor * (A_g - A_hf - A_hw);
            // The log is written only after Result is computed, so it shows the same value the
            // caller receives. The returned value does not depend on whether logging is active.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,A_g, A_hf, A_hw,Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculate
        /// </summary>
        /// <param name="A_g">
        /// The A_ g.Can be shown as A_c.
        /// </param>
        /// <param name="A_hf">
        /// The A_ hf.
        /// </param>
        /// <param name="A_hw">
        /// The A_ hw.
        /// </param>
        /// <returns>
        /// Equals to A_n
        /// </returns>
        public static double Calc(double A_g, double A_hf, double A_hw) 
        {
            // The same deduction without scaling: 5000 - 800 - 400 = 3800 for the values above.
            var Result = A_g - A_hf - A_hw;
            if (IsLogginActive())
            {
                // Passing 1 lets WriteToLog pick the template without a printed factor.
                WriteToLog(1, A_g, A_hf, A_hw, Result);
            }
            return Result;
        }
    }
}
