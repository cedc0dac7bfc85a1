/*
 * Computes the stress N / (l_w × h_e), a force divided by the product of two lengths, optionally
 * scaled by a factor. It logs the formula and the substituted values when logging is active. N is
 * logged as a force, l_w and h_e as lengths, and the result as a stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqButtWeldNormalStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N, double l_w, double h_e, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                // In the factor template, slots {8}–{10} hold the symbols and {11}–{13} the
                // matching values, so the logged line reads in symbolic form first and numeric
                // form second.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.lw), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.he), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                "11.2.2-1", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.lw), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.he), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                "11.2.2-1", EQuationPriority.High);
            }
        }
        #region Main
        /// TimesFactor * (N / (l_w * h_e))
        public static double Calc(double TimesFactor, double N, double l_w, double h_e)
        {
            // The parentheses make the divisor the product; without them, N / l_w * h_e would
            // multiply by h_e instead. Example: N = 300000, l_w = 300 and h_e = 10 give 300000 /
            // 3000 = 100.
            double Result = TimesFactor * (N / (l_w * h_e));
            
            if (IsLogginActive()){
                WriteToLog(TimesFactor, N, l_w, h_e, Result);
            }

            return Result;
        }
        /// N / (l_w * h_e)
        public static double Calc(double N, double l_w, double h_e)
        {
            // A zero l_w or h_e divides by zero in double arithmetic, which gives infinity, or NaN
            // if N is also zero, with no exception.
            double Result = N / (l_w * h_e);
            
            if (IsLogginActive()){
                WriteToLog(1, N, l_w, h_e, Result);
            }

            return Result;
        }

        #endregion
    }
}
