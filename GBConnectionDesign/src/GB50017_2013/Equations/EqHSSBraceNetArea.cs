/*
 * Returns the gross area A_g as the net area, optionally scaled by a factor. When logging is
 * active it records the step at high priority, in either the factored or the plain layout.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqHSSBraceNetArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                   new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.A_n), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.A_g), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.A_n), Nomenclature.DisplayName(NomenclatureSymbol.A_g), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double A_g)
        {
            // No deduction is taken from A_g here, so any reduction has to come through
            // TimesFactor. Example: 0.85 times 2,000 gives 1,700, while the factorless overload
            // returns 2,000 unchanged.
            var Result = TimesFactor * (A_g);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_g, Result);
            return Result;
        }
        public static double Calc(double A_g)
        {
            var Result = (A_g);
            if (IsLogginActive()) WriteToLog(1, A_g, Result);
            return Result;
        }
    }
}
