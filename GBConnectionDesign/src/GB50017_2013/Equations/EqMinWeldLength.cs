/*
 * Returns the minimum weld length as the larger of 8*h_f and 40 mm, optionally scaled by a factor.
 * When logging is active, it logs the step at low priority under the label 11.3.5. Both overloads
 * compute first and share one writer, and the plain form passes 1.0.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqMinWeldLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max(8*{8}, 40 {2}[mm]{2})) = {7} * (max(8*{9}, 40 {2}[mm]{2})) = {5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.l_w_min), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.h_f), h_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "11.3.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = max(8*{7}, 40 {2}[mm]{2}) = max(8*{8}, 40 {2}[mm]{2}) = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.l_w_min), Nomenclature.DisplayName(NomenclatureSymbol.h_f), h_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "11.3.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double h_f)
        {
            // The 40 mm floor is built by scaling GlobalUnitSystem.Length.mm so it matches the
            // length units of h_f. Example: h_f = 6 mm gives max(48, 40) = 48 mm, and h_f = 4 mm
            // gives 40 mm. The factor is applied after the comparison, so it scales the floor too.
            double Result = TimesFactor * MathEx.Max(8 * h_f, 40 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive()) WriteToLog(TimesFactor,h_f, Result);

            return Result;
        }

        public static double Calc(double h_f)
        {
            // At h_f = 5 mm the two terms tie at 40 mm. For any larger h_f, 8*h_f governs.
            double Result = MathEx.Max(8 * h_f, 40 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive()) WriteToLog(1.0, h_f, Result);

            return Result;
        }
    }
}
