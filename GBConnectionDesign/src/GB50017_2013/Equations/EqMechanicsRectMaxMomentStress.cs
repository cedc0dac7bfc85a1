/*
 * Divides a moment M by a section modulus W to get the maximum bending stress, optionally scaled
 * by a factor. When logging is active, it logs the symbolic and substituted forms. The log labels
 * W with the Wp symbol, whichever modulus is passed in.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqMechanicsRectMaxMomentStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M, double W, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.sigmaI_M_max), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.M), Nomenclature.DisplayName(NomenclatureSymbol.Wp), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "");
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.sigmaI_M_max), Nomenclature.DisplayName(NomenclatureSymbol.M), Nomenclature.DisplayName(NomenclatureSymbol.Wp), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), W.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "");
            }
        }

        public static double Calc(double TimesFactor, double M, double W)
        {
            // Example: M = 30e6 N·mm over W = 66,666.7 mm³ gives 450 N/mm². A W of zero yields an
            // infinite or NaN stress instead of an exception, because the division is on doubles.
            var Result = TimesFactor * (M / W);

            if (IsLogginActive()) WriteToLog(TimesFactor, M, W, Result);

            return Result;
        }

        public static double Calc(double M, double W)
        {
            // This is the same division without scaling. M and W must be in consistent units for
            // the stress to carry the unit the log formats it with.
            var Result = (M / W);

            if (IsLogginActive()) WriteToLog(1.0, M, W, Result);

            return Result;
        }
    }
}
