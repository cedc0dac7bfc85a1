/*
 * Subtracts 0.9381666666666666 times Bolt_Thread from d, optionally scales the difference by a
 * factor, and, when logging is active, records the worked equation under the "Anchor Table"
 * reference. Both Calc overloads evaluate the same expression and then pass their inputs and the
 * result to the private WriteToLog. The two-argument overload passes a factor of 1. WriteToLog
 * picks a template with or without the multiplier according to the inherited MustApplyTimesFactor
 * check.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Stateless: every member is static and the only shared behaviour comes from the EqEquation
    /// base (logging switch, factor check, log sink).
    /// </summary>
    public class EqAnchorDe : EqEquation
    {
        /// <param name="d">  </param>
        /// <param name="Bolt_Thread">  </param>
        /// <param name="TimesFactor">  </param>
        public static double Calc(double TimesFactor, double d, double Bolt_Thread)
        {
            // The constant is the product 13/24 × 1.732 that the log template prints. For example,
            // d = 20 and Bolt_Thread = 2.5 give 20 − 2.3454 = 17.6546, which is then multiplied by
            // TimesFactor. Inputs are not checked, so a thread value larger than about 1.066 × d
            // yields a negative result.
            double Result = TimesFactor * (d - 0.9381666666666666 * Bolt_Thread);

            // The log entry is written after the result is computed because the template prints
            // the result. When logging is off, the method only returns the value.
            if (IsLogginActive()) WriteToLog(TimesFactor, d, Bolt_Thread, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload for callers that need the plain difference without a multiplier.
        /// </summary>
        public static double Calc(double d, double Bolt_Thread)
        {
            double Result = d - 0.9381666666666666 * Bolt_Thread;

            // Passes 1 as the factor so WriteToLog can decide, via MustApplyTimesFactor, whether
            // to print the multiplier at all.
            if (IsLogginActive()) WriteToLog(1, d, Bolt_Thread, Result);

            return Result;
        }

        /// <summary>
        /// 写入日志
        /// </summary> 
        private static void WriteToLog(double TimesFactor, double d, double Bolt_Thread, double Result)
        {
            // The check only chooses which template is printed. Result already contains the factor
            // in either branch, so the printed right-hand side always matches the returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are marker strings that fill placeholders {0} to
                // {5}. From {6} onward come the result name, the factor, the two input names and
                // the three bracketed values, so inserting an entry shifts every later index in
                // the template.
                AddEquationToLog(
                "{6} = {7} * ({8} - 13.0/24.0*1.732*{9}) = {7} * ({10} - 13.0/24.0*1.732*{11}) = {5}{12}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.S_AnchorD_e)
                      , General.Core.DoubleExtension.ToSmartString(TimesFactor,  DataType.Integer)
                      , Nomenclature.DisplayName(Parameter.S_AnchorD)
                      , Nomenclature.DisplayName(Parameter.S_AnchorDm)
                      , General.Core.DoubleExtension.ToSmartString(d, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Bolt_Thread, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}")},
                "Anchor Table",
            EQuationPriority.Normal);
            }
            else
            {
                // Without the factor, every index from {7} on moves down by one: {7} and {8} are
                // the input names, and {9} to {11} are the values of d, Bolt_Thread and the
                // result.
                AddEquationToLog(
                "{6} = {7} - 13.0/24.0*1.732*{8} = {9} - 13.0/24.0*1.732*{10} = {5}{11}{5}",
                new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Parameter.S_AnchorD_e)
                      , Nomenclature.DisplayName(Parameter.S_AnchorD)
                      , Nomenclature.DisplayName(Parameter.S_AnchorDm)
                      , General.Core.DoubleExtension.ToSmartString(d, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Bolt_Thread, DataType.Distance_Section,"{2}[","]{2}")
                      , General.Core.DoubleExtension.ToSmartString(Result, DataType.Distance_Section,"{2}[","]{2}")},
                "Anchor Table",
            EQuationPriority.Normal);
            }
        }
    }
}
