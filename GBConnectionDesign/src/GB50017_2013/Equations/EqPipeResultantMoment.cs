/*
 * Combines two moment components Mx and My into the single resultant sqrt(Mx² + My²), optionally
 * scaled by a factor. When logging is active, it logs the expression at low priority. Both
 * overloads compute first and pass their factor to one shared writer, with 1 used for the plain
 * form.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPipeResultantMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Mx, double My, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Token 1 encloses each exponent and the one-half power in the text. The
                // expression appears twice, once with symbols and once with the formatted moment
                // values.
                AddEquationToLog("{6} = {7} * ((({8}){1}2.0{1} + ({9}){1}2.0{1}){1}1/2{1}) = {7} * ((({10}){1}2.0{1} + ({11}){1}2.0{1}){1}1/2{1}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.M), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.Mx), Nomenclature.DisplayName(NomenclatureSymbol.My), Mx.ToSmartString(DataType.Moment, "{2}[", "]{2}"), My.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = (({7}){1}2.0{1} + ({8}){1}2.0{1}){1}1/2{1} = (({9}){1}2.0{1} + ({10}){1}2.0{1}){1}1/2{1} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.M), Nomenclature.DisplayName(NomenclatureSymbol.Mx), Nomenclature.DisplayName(NomenclatureSymbol.My), Mx.ToSmartString(DataType.Moment, "{2}[", "]{2}"), My.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double Mx, double My)
        {
            // Example: Mx = 30 and My = 40 give sqrt(900 + 1,600) = 50. Squaring drops the signs,
            // so the root is never negative, and only a negative TimesFactor can make the result
            // negative.
            var Result = TimesFactor * Math.Sqrt(Math.Pow(Mx, 2.0) + Math.Pow(My, 2.0));

            if (IsLogginActive()) WriteToLog(TimesFactor, Mx, My, Result);

            return Result;
        }

        public static double Calc(double Mx, double My)
        {
            // Each component is squared before summing, so very large moments can overflow to
            // infinity before the square root is taken.
            var Result = Math.Sqrt(Math.Pow(Mx, 2.0) + Math.Pow(My, 2.0));

            if (IsLogginActive()) WriteToLog(1, Mx, My, Result);

            return Result;
        }
    }
}
