/*
 * Computes 0.8 × P, optionally scaled by a factor, and logs the formula, the substituted value and
 * the result when logging is active. Calc(a, b) treats a as the factor and b as P, while Calc(a)
 * treats a as P, so the argument count decides the meaning.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltFrictionTensionCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double P, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                // The factor form wraps 0.8·P in parentheses after the factor. Slots {6}–{10} hold
                // the result symbol, the factor, P's name, P's value and the result.
                AddEquationToLog("{6} = {7} * (0.8*{8}) = {7} * (0.8*{9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_tb), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.P), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.2-2", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = 0.8*{7} = 0.8*{8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_tb), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.P), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.2-2", EQuationPriority.High);
            }
        }
        #region Main
        ///TimesFactor * (0.8 * P)
        public static double Calc(double TimesFactor, double P)
        {
            // Example: P = 155 gives 124; with a factor of 1.5 it gives 186.
            double Result = TimesFactor * (0.8 * P);
            
            if (IsLogginActive()){
                WriteToLog(TimesFactor, P, Result);
            }

            return Result;
        }
        ///(0.8 * P)
        public static double Calc(double P)
        {
            double Result = 0.8 * P;
            
            if (IsLogginActive()){
                WriteToLog(1, P, Result);
            }

            return Result;
        }

        #endregion
    }
}
