/*
 * Computes the stress N / A_w, a force over an area, optionally scaled by a factor. It logs the
 * formula, the substituted values and the result when logging is active. The factor overload takes
 * three arguments and the plain one takes two, so the argument count decides whether the first
 * value is the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqCirclarPlugWeldStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N, double A_w, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                // A_w is formatted as an area and the result as a stress. Each is wrapped in the
                // value markers by the prefix and suffix passed to ToSmartString.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Tau_w), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.A_w), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                "11.2.5-1", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Tau_w), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.N), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.A_w), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                "11.2.5-1", EQuationPriority.High);
            }
        }
        #region Main
        /// TimesFactor * (N / A_w)
        public static double Calc(double TimesFactor, double N, double A_w)
        {
            // Example: N = 50000 and A_w = 500 give 100; a factor of 1.2 gives 120. A zero A_w
            // gives infinity, or NaN if N is also zero.
            double Result = TimesFactor * (N / A_w);
            
            if (IsLogginActive()){
                WriteToLog(TimesFactor, N, A_w, Result);
            }

            return Result;
        }
        /// N / A_w;
        public static double Calc(double N, double A_w)
        {
            double Result = N / A_w;
            
            if (IsLogginActive()){
                WriteToLog(1, N, A_w, Result);
            }

            return Result;
        }

        #endregion
    }
}
