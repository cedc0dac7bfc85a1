/*
 * Computes an anchor bolt's tension capacity as the area π·d_e²/4 times f_ta, optionally scaled by
 * a factor. When logging is on, it also records the formula in symbols, the substituted values and
 * the result. Each Calc overload does its own arithmetic and passes the same inputs and result to
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltAnchorTensionCapacity : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides which template is used: one that shows the factor as a
        /// leading multiplier, or one without it. The six marker strings fill slots {0}–{5}, so
        /// named values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_e, double f_ta, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * ((π*{8}{1}2{1}/4)*{9}) = {7} * ((π*{10}{1}2{1}/4)*{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_ta), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.d_e), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.f_ta), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.1-6", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = (π*{7}{1}2{1}/4)*{8} = (π*{9}{1}2{1}/4)*{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N_ta), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.d_e), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.f_ta), d_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_ta.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "11.4.1-6", EQuationPriority.High);
            }
        }
        #region Main
        /// TimesFactor * (π * System.Math.Pow(d_e, 2d) / 4d * f_ta)
        public static double Calc(double TimesFactor, double d_e, double f_ta)
        {
            // Example: d_e = 20 and f_ta = 140 give π·400/4 ≈ 314.16, times 140 ≈ 43982; a factor
            // of 2 gives about 87965.
            double Result = TimesFactor * (System.Math.PI* System.Math.Pow(d_e, 2d) / 4d * f_ta);

            if (IsLogginActive()){
                WriteToLog(TimesFactor, d_e, f_ta, Result);
            }

            return Result;
        }
        /// π * System.Math.Pow(d_e, 2d) / 4d * f_ta
        public static double Calc(double d_e, double f_ta)
        {
            double Result = System.Math.PI* System.Math.Pow(d_e, 2d) / 4d * f_ta;
            
            if (IsLogginActive()){
                // Logs with a factor of 1, which leaves the choice of template to
                // MustApplyTimesFactor.
                WriteToLog(1, d_e, f_ta, Result);
            }

            return Result;
        }

        #endregion
    }
}
