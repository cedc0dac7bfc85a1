/*
 * Computes π·d_e²/4 × f_tb, optionally scaled by a factor, and logs the formula and the
 * substituted values when logging is active. Its arithmetic matches the anchor-bolt tension
 * equation, but it uses f_tb, the N_tb symbol and its own reference tag.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltNormalTensionCapacity : EqEquation
    {
        /// <summary>
        /// The factor template puts the factor at {7}, ahead of the parenthesised
        /// area-times-strength term. The plain template drops it, which shifts every later slot
        /// down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_e, double f_tb, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * ((π*{8}{1}2{1}/4)*{9}) = {7} * ((π*{10}{1}2{1}/4)*{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_tb), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.d_e), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.f_tb), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_tb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.1-5", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = (π*{7}{1}2{1}/4)*{8} = (π*{9}{1}2{1}/4)*{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_tb), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.d_e), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.f_tb), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_tb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.1-5", EQuationPriority.High);
            }
        }
        #region Main
        /// TimesFactor * (System.Math.PI * System.Math.Pow(d_e, 2d) / 4d) * f_tb
        public static double Calc(double TimesFactor, double d_e, double f_tb)
        {
            // Example: d_e = 20 and f_tb = 170 give π·400/4 ≈ 314.16, times 170 ≈ 53407.
            double Result = TimesFactor * (System.Math.PI * System.Math.Pow(d_e, 2d) / 4d * f_tb);
            
            if (IsLogginActive()){
                WriteToLog(TimesFactor, d_e, f_tb, Result);
            }

            return Result;
        }
        /// (π * d_e * d_e / 4d) * f_tb
        public static double Calc(double d_e, double f_tb)
        {
            // Here the area and the strength are multiplied left to right with no extra grouping.
            // The value equals the scaled form with a factor of 1.
            double Result = System.Math.PI * System.Math.Pow(d_e, 2d) / 4d * f_tb;

            if (IsLogginActive()){
                WriteToLog(1, d_e, f_tb, Result);
            }

            return Result;
        }

        #endregion
    }
}
