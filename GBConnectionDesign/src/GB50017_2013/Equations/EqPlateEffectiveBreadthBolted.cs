/*
 * Decides which of two effective-breadth formulas applies and evaluates them. Condition tests n_c
 * against 1. CalcTrue adds twice the bolt vertical distance times tan(30°) to the transverse
 * distance, and CalcFalse does the same with tan(22°). Condition calls neither formula: the caller
 * reads its boolean and then chooses CalcTrue or CalcFalse, so each name means the branch taken
 * after that result. Each public method logs after computing when logging is active, and both
 * calculation logs carry the reference string 12.2.2 at high priority.
 */
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPlateEffectiveBreadthBolted : EqEquation
    {
        #region private (calculation logging) function

        /// <summary>
        /// Logs the comparison with n_c and the boolean text from Convert.ToString, so the log
        /// reads True or False.
        /// </summary>
        static void WriteConditionToLog(double n_c, bool Result)
        {
            AddEquationToLog("{6}<=1{3} ® {3}{7}<=1{3} ® {3}{5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(155), n_c.ToSmartString(DataType.Double), Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        static void WriteCalcTrueToLog(double TimesFactor, double BoltTransverseDistance, double BoltVerticalDistance, double Result)
        {
            // The logged text writes tan(π*30/180) as a symbol rather than as its value, so it
            // must be kept in step with the angle used in CalcTrue.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*tan(π*30/180)*{9}) = {7} * ({10} + 2*tan(π*30/180)*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(30), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(38), Nomenclature.DisplayName(39), BoltTransverseDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), BoltVerticalDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "12.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + 2*tan(π*30/180)*{8} = {9} + 2*tan(π*30/180)*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(30), Nomenclature.DisplayName(38), Nomenclature.DisplayName(39), BoltTransverseDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), BoltVerticalDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "12.2.2", EQuationPriority.High);
        }

        static void WriteCalcFalseToLog(double TimesFactor, double BoltTransverseDistance, double BoltVerticalDistance, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*tan(π*22/180)*{9}) = {7} * ({10} + 2*tan(π*22/180)*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(30), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(38), Nomenclature.DisplayName(39), BoltTransverseDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), BoltVerticalDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "12.2.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + 2*tan(π*22/180)*{8} = {9} + 2*tan(π*22/180)*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(30), Nomenclature.DisplayName(38), Nomenclature.DisplayName(39), BoltTransverseDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), BoltVerticalDistance.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "12.2.2", EQuationPriority.High);
        }

        #endregion

        #region public functions

        public static bool Condition (double n_c)
        {
            // MathEx.ZERO is added as a tolerance, so an n_c that exceeds 1 by no more than that
            // amount still counts as true. A NaN n_c compares false.
            var Result = n_c <= 1 + MathEx.ZERO;

            if (IsLogginActive()) WriteConditionToLog(n_c, Result);

            return Result;
        }

        public static double CalcTrue(double BoltTransverseDistance, double BoltVerticalDistance)
        {
            // 2 * tan(30°) is about 1.1547, so a transverse distance of 100 with a vertical
            // distance of 50 gives about 157.74.
            var Result = BoltTransverseDistance + 2.0 * Math.Tan(Math.PI * 30 / 180) * BoltVerticalDistance;

            if (IsLogginActive()) WriteCalcTrueToLog(1, BoltTransverseDistance, BoltVerticalDistance, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double BoltTransverseDistance, double BoltVerticalDistance)
        {
            // The factor multiplies the whole breadth, including the transverse distance, not only
            // the spread term.
            var Result = TimesFactor * (BoltTransverseDistance + 2.0 * Math.Tan(Math.PI * 30 / 180) * BoltVerticalDistance);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, BoltTransverseDistance, BoltVerticalDistance, Result);

            return Result;
        }

        public static double CalcFalse(double BoltTransverseDistance, double BoltVerticalDistance)
        {
            // 2 * tan(22°) is about 0.8081, so the same 100 and 50 give about 140.40. For any
            // positive vertical distance this is narrower than the CalcTrue result.
            var Result = BoltTransverseDistance + 2.0 * Math.Tan(Math.PI * 22 / 180) * BoltVerticalDistance;

            if (IsLogginActive()) WriteCalcFalseToLog(1, BoltTransverseDistance, BoltVerticalDistance, Result);

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double BoltTransverseDistance, double BoltVerticalDistance)
        {
            var Result = TimesFactor * (BoltTransverseDistance + 2.0 * Math.Tan(Math.PI * 22 / 180) * BoltVerticalDistance);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, BoltTransverseDistance, BoltVerticalDistance, Result);

            return Result;
        }

        #endregion
    }
}
