/*
 * Computes a moment as axial force N times lever arm h_spl, optionally scaled by a factor. When
 * logging is active, it logs the symbolic and substituted forms. Values are formatted with force,
 * length and moment data types, so each appears with its unit in the log.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqMechanicsMomentFromAxial : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N, double h_spl, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.M), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.N), Nomenclature.DisplayName(NomenclatureSymbol.h_spl), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.M), Nomenclature.DisplayName(NomenclatureSymbol.N), Nomenclature.DisplayName(NomenclatureSymbol.h_spl), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "");
            }
        }

        public static double Calc(double TimesFactor, double N, double h_spl)
        {
            // Example: N = 100 kN and h_spl = 0.3 m give 30 kN·m, and a factor of 1.2 makes it 36
            // kN·m. The sign of N carries straight through to the moment.
            var Result = TimesFactor * (N * h_spl);

            if (IsLogginActive()) WriteToLog(TimesFactor, N, h_spl, Result);

            return Result;
        }

        public static double Calc(double N, double h_spl)
        {
            var Result = (N * h_spl);

            // Passes 1.0 so that the factorless form reuses the same writer.
            if (IsLogginActive()) WriteToLog(1.0, N, h_spl, Result);

            return Result;
        }
    }
}
