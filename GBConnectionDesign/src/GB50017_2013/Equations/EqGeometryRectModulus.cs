/*
 * Computes b*H_s*H_s/6 for a rectangle of width b and depth H_s, optionally scaled by a factor.
 * When logging is active, it writes the symbolic and substituted expressions to the equation log.
 * Both Calc overloads compute first and then log, and the factorless one passes 1.0 so a single
 * writer serves both.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqGeometryRectModulus : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b, double H_s, double Result)
        {
            // Chooses between the factored and plain log layouts. In both, format indices 0 to 5
            // refer to the fixed tokens at the start of the array, and symbol names and formatted
            // values follow from index 6.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{9}/6) = {7} * ({10}*{11}*{11}/6) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Wp), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.b), Nomenclature.DisplayName(NomenclatureSymbol.H_s), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{8}/6 = {9}*{10}*{10}/6 = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Wp), Nomenclature.DisplayName(NomenclatureSymbol.b), Nomenclature.DisplayName(NomenclatureSymbol.H_s), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), H_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "");
            }
        }

        public static double Calc(double TimesFactor, double b, double H_s)
        {
            // Example: b = 10 and H_s = 200 give 10*200*200/6 ≈ 66,666.7. Depth enters squared, so
            // doubling H_s quadruples the result while doubling b only doubles it.
            var Result = TimesFactor * (b * H_s * H_s / 6);

            if (IsLogginActive()) WriteToLog(TimesFactor, b, H_s, Result);

            return Result;
        }

        public static double Calc(double b, double H_s)
        {
            var Result = (b * H_s * H_s / 6);

            if (IsLogginActive()) WriteToLog(1.0, b, H_s, Result);

            return Result;
        }
    }
}
