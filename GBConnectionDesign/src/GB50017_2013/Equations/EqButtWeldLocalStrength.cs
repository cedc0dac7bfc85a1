/*
 * Computes the combined stress √(Sigma² + 3·Tau²), optionally scaled by a factor, and logs the
 * formula, the substituted stresses and the result when logging is active. Both inputs are
 * squared, so only their magnitudes matter. The radicand is never negative for finite inputs, so
 * Sqrt does not return NaN from them.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqButtWeldLocalStrength : EqEquation
    {
        /// <summary>
        /// In these templates {1} wraps each exponent, including the 1/2 that represents the square
        /// root.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Sigma, double Tau, double Result){
            if(MustApplyTimesFactor(TimesFactor)){
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + 3*{9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + 3*{11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma_w), TimesFactor.ToSmartString(DataType.IntSep), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Tau), Sigma.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Tau.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                "11.2.1-2", EQuationPriority.High);
            }else{
                AddEquationToLog("{6} = ({7}{1}2{1} + 3*{8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + 3*{10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma_w), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma), Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Tau), Sigma.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Tau.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")},
                "11.2.1-2", EQuationPriority.High);
            }
        }
        #region Main
        ///TimesFactor * (Sigma² + 3*Tau²)^1/2
        public static double Calc(double TimesFactor, double Sigma, double Tau)
        {
            // The factor multiplies after the root, so a negative factor gives a negative result.
            // Example: Sigma = 100 and Tau = 50 give √(10000 + 7500) = √17500 ≈ 132.29.
            double Result = TimesFactor * System.Math.Sqrt(System.Math.Pow(Sigma, 2d) + 3d * System.Math.Pow(Tau, 2d));
            
            if (IsLogginActive()){
                WriteToLog(TimesFactor, Sigma, Tau, Result);
            }

            return Result;
        }
        ///(Sigma² + 3*Tau²)^1/2
        public static double Calc(double Sigma, double Tau)
        {
            // Computes the same root without a factor; Tau's square is weighted by 3, while
            // Sigma's is not.
            double Result = System.Math.Sqrt(System.Math.Pow(Sigma, 2d) + 3d * System.Math.Pow(Tau, 2d));
            
            if (IsLogginActive()){
                WriteToLog(1, Sigma, Tau, Result);
            }

            return Result;
        }

        #endregion
    }
}
