/*
 * Computes a total weld length for an end plate in one of two forms, picked by a boolean: 2*(b +
 * h) when BoltOnFourSides is true and 2*h when it is false. Condition passes the flag through
 * unchanged so the caller can choose between CalcTrue and CalcFalse. Each of those has an overload
 * whose TimesFactor multiplies the whole result. Every public method computes its value first and
 * then, only when IsLogginActive returns true, hands inputs and result to a matching private
 * writer that adds the equation to the shared equation log. The logging never alters the returned
 * value.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using General.DataRepository;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Stateless: every member is static and works only from its arguments and the inherited
    /// EqEquation helpers.
    /// </summary>
    public class EqEndPlateCSRHSWeldLength : EqEquation
    {
        /// <summary>
        /// Logs the flag's display name and the boolean outcome at low priority. In the format
        /// string, slots numbered 6 and up index the entries that follow the six fixed tokens at
        /// the start of the array.
        /// </summary>
        private static void WriteConditionToLog(bool BoltOnFourSides, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(NomenclatureItem.BoltOnFourSides), BoltOnFourSides.ToString(), Convert.ToString(Result) },
                "", EQuationPriority.Low);
        }
        /// <summary>
        /// Picks one of two templates. When MustApplyTimesFactor accepts the factor, the factor is
        /// shown as a multiplier in front of 2.0*(b + h); otherwise the bare form is logged. The
        /// unfactored CalcTrue overload passes 1.0 as the factor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b, double h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*({8} + {9})) = {7} * (2.0*({10} + {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.ThroatThicknessRequired), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(NomenclatureItem.b),
                    Nomenclature.DisplayName(NomenclatureItem.h), b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
            {
                // Without the factor slot, every later index is one lower than in the factored
                // template, so the array order must stay aligned with {7} to {11}.
                EqEquation.AddEquationToLog("{6} = 2.0*({7} + {8}) = 2.0*({9} + {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.ThroatThicknessRequired),
                    Nomenclature.DisplayName(NomenclatureItem.b),
                    Nomenclature.DisplayName(NomenclatureItem.h), b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Same two-template scheme as WriteCalcTrueToLog, with only h appearing in the formula.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.ThroatThicknessRequired), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(NomenclatureItem.h),
                    h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.ThroatThicknessRequired),
                    Nomenclature.DisplayName(NomenclatureItem.h), h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Condition of  l_w = 2 (b + h)
        /// </summary>
        public static bool Condition(bool BoltOnFourSides)
        {
            // The condition is the flag itself; no other input affects which length formula
            // applies.
            bool Result = BoltOnFourSides;
            if (IsLogginActive())
            {
                WriteConditionToLog(BoltOnFourSides, Result);
            }
            return Result;
        }

        /// <summary>
        /// L = 2(bs + hs) =2(bc + hc)
        /// </summary>
        public static double CalcTrue(double b, double h)
        {
            // Example: b = 100 and h = 200 give 2*(300) = 600, the full perimeter of a b-by-h
            // rectangle.
            double Result = 2 * (b + h);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, b, h, Result);
            }
            return Result;
        }

        /// <summary>
        /// L = 2(bs + hs) =2(bc + hc)
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b, double h)
        {
            // The factor scales the whole perimeter: TimesFactor = 1.5 with b = 100 and h = 200
            // gives 1.5 * 600 = 900.
            double Result = TimesFactor * 2 * (b + h);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b, h, Result);
            }
            return Result;
        }

        /// <summary>
        /// l_w = 2 h
        /// </summary>
        public static double CalcFalse(double h)
        {
            // Example: h = 150 gives 300. This counts two sides of length h, and b does not enter.
            double Result = 2 * h;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, h, Result);
            }
            return Result;
        }

        /// <summary>
        /// l_w = 2 h
        /// </summary>
        public static double CalcFalse(double TimesFactor, double h)
        {
            // Example: TimesFactor = 1.5 with h = 150 gives 450.
            double Result = TimesFactor * 2 * h;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h, Result);
            }
            return Result;
        }
    }
}
