/*
 * Gives a minimum cover plate thickness from a flange thickness by one of two rules, selected by a
 * boolean that Condition passes through unchanged. A true flag gives Max(0.5*t_fc + 2 mm, 8 mm); a
 * false flag gives Max(t_fc + 3 mm, 10 mm). The millimetre constants are built from
 * GlobalUnitSystem.Length.mm, so they follow the active length unit, and t_fc is expected in that
 * same unit. Each rule has a plain and a TimesFactor overload. Each overload writes to the
 * equation log, tagged R 8-57 or R 8-59, only while logging is active.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using General.DataRepository;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Stateless: all members are static, and the choice between the two rules is left to the
    /// caller.
    /// </summary>
    public class EqFlangeCoverPlateMinThickness : EqEquation
    {
        /// <summary>
        /// Logs the flag's display name and the outcome at high priority.
        /// </summary>
        private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(NomenclatureItem.EffectInteriorPlates), EffectiveInteriorPlates.ToString(), Convert.ToString(Result) },
                "", EQuationPriority.High);
        }

        /// <summary>
        /// The template writes the 2 mm and 8 mm constants as literal text, so the logged formula
        /// always shows millimetres. The values of t_fc and the result are formatted separately as
        /// distances.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Max(0.5*{8} + 2 {2}[mm]{2}, 8.0 {2}[mm]{2})) = {7} * (Max(0.5*{9} + 2 {2}[mm]{2}, 8.0 {2}[mm]{2})) = {5}{10}{5}",
                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(NomenclatureItem.t_fcEffective), TimesFactor.ToSmartString(DataType.Double),
                   Nomenclature.DisplayName(NomenclatureItem.t_fc), t_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "R 8-57", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Max(0.5*{7} + 2 {2}[mm]{2}, 8.0 {2}[mm]{2}) = Max(0.5*{8} + 2 {2}[mm]{2}, 8.0 {2}[mm]{2}) = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenclatureItem.t_fcEffective),
                  Nomenclature.DisplayName(NomenclatureItem.t_fc), t_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "R 8-57", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Mirrors WriteCalcTrueToLog with the +3 mm and 10 mm constants and the R 8-59 tag. If
        /// CalcFalse's constants change, these templates must change with them.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Max({8} + 3 {2}[mm]{2}, 10.0 {2}[mm]{2})) = {7} * (Max({9} + 3 {2}[mm]{2}, 10.0 {2}[mm]{2})) = {5}{10}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   Nomenclature.DisplayName(NomenclatureItem.t_fcEffective), TimesFactor.ToSmartString(DataType.Double),
                     Nomenclature.DisplayName(NomenclatureItem.t_fc), t_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "R 8-59", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Max({7} + 3 {2}[mm]{2}, 10.0 {2}[mm]{2}) = Max({8} + 3 {2}[mm]{2}, 10.0 {2}[mm]{2}) = {5}{9}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   Nomenclature.DisplayName(NomenclatureItem.t_fcEffective),    Nomenclature.DisplayName(NomenclatureItem.t_fc), t_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") },
                    "R 8-59", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Conditon of "Effective interior plates yes or no".
        /// </summary>
        public static bool  Condition( bool EffectiveInteriorPlates )
        {
            // Returns the flag unchanged; the caller uses it to choose between CalcTrue and
            // CalcFalse.
            bool Result = EffectiveInteriorPlates;
            if (IsLogginActive())
            {
                WriteConditionToLog(EffectiveInteriorPlates, Result);
            }
            return Result;
        }

        /// <summary>
        /// t_fc = Max(0.5*t_f + 2mm, 8mm).
        /// </summary>
        public static double CalcTrue(double t_fc)
        {
            // The two terms cross at t_fc = 12 mm. For example, t_fc = 20 mm gives Max(12, 8) = 12
            // mm, while t_fc = 10 mm gives Max(7, 8) = 8 mm, so no result falls below 8 mm.
            double Result = MathEx.Max(new double[] { 0.5 * (t_fc) + 2 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, t_fc, Result);
            }
            return Result;
        }

        /// <summary>
        /// t_fc = Max(0.5*t_f + 2mm, 8mm).
        /// </summary>
        public static double CalcTrue(double TimesFactor,  double t_fc)
        {
            // The factor scales the chosen maximum, not t_fc: TimesFactor = 1.5 with t_fc = 20 mm
            // gives 1.5 * 12 = 18 mm.
            double Result = TimesFactor * MathEx.Max(new double[] { 0.5 * (t_fc) + 2 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, t_fc, Result);
            }
            return Result;
        }
       
        /// <summary>
        /// t_fc = Max(t_f + 3mm, 10mm).
        /// </summary>
        /// <param name="t_fc"> Flange thickness of beam.</param>
        public static double CalcFalse(double t_fc)
        {
            // The two terms cross at t_fc = 7 mm. For example, t_fc = 12 mm gives Max(15, 10) = 15
            // mm, and t_fc = 5 mm gives Max(8, 10) = 10 mm.
            double Result = MathEx.Max(new double[] { t_fc + 3 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, t_fc, Result);
            }
            return Result;
        }

        /// <summary>
        /// t_fc = Max(t_f + 3mm, 10mm).
        /// </summary>
        /// <param name="t_fc"> Flange thickness of beam.</param>
        public static double CalcFalse(double TimesFactor, double t_fc)
        {
            // The factor is applied after the maximum: TimesFactor = 2 with t_fc = 5 mm gives 2 *
            // 10 = 20 mm.
            double Result = TimesFactor * MathEx.Max(new double[] { t_fc + 3 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm });
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t_fc, Result);
            }
            return Result;
        }
    }
}
