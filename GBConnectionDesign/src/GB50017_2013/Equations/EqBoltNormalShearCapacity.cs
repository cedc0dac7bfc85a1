/*
 * Computes n_v × π·d²/4 × f_vb, the area of a circle of diameter d multiplied by a count and a
 * strength, optionally scaled by a factor. It logs the formula and the substituted values when
 * logging is active. n_v is logged as a plain number, d as a length, f_vb as a stress and the
 * result as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltNormalShearCapacity : EqEquation
    {
        /// <summary>
        /// Unlike the factor template, the plain one writes n_v's name and value without enclosing
        /// parentheses, so its placeholders run {6}–{13} rather than {6}–{14}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_v, double d, double f_vb, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * ({8}*(π*{9}{1}2{1}/4)*{10}) = {7} * ({11}*(π*{12}{1}2{1}/4)*{13}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vb), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.n_v), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.d), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.f_vb), n_v.ToSmartString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_vb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.1-1", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = {7}*(π*{8}{1}2{1}/4)*{9} = {10}*(π*{11}{1}2{1}/4)*{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_vb), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.n_v), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.d), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.f_vb), n_v.ToSmartString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_vb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.1-1", EQuationPriority.High);
            }
        }
        #region Main
        ///TimesFactor * n_v * (π * d * d / 4d) * f_vb
        public static double Calc(double TimesFactor, double n_v, double d, double f_vb)
        {
            // Example: n_v = 1, d = 20 and f_vb = 140 give 314.16 × 140 ≈ 43982; n_v = 2 doubles
            // this to about 87965. Pow with exponent 2 returns d² for a negative d as well, so the
            // sign of d has no effect.
            double Result = TimesFactor * (n_v * (System.Math.PI * System.Math.Pow(d, 2d) / 4d)  * f_vb);
            
            if (IsLogginActive()){
                WriteToLog(TimesFactor, n_v, d, f_vb, Result);
            }

            return Result;
        }
        ///n_v * (π * d * d / 4d) * f_vb
        public static double Calc(double n_v, double d, double f_vb)
        {
            double Result = n_v * (System.Math.PI * System.Math.Pow(d, 2d) / 4d) * f_vb;
            
            if (IsLogginActive()){
                WriteToLog(1, n_v, d, f_vb, Result);
            }

            return Result;
        }

        #endregion
    }
}
