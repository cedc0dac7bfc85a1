/*
 * Computes a required plate thickness as the square root of (0.7 - 0.1363 / (0.22 + (alafa -
 * 0.15)^2)) * N_tb / (alafa * f), with an optional factor. When logging is active, it logs the
 * substituted equation with the reference string DLT 7.3.8-3. The factor multiplies the thickness
 * outside the root, so a factor of 2 doubles the thickness rather than the load.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqRigidFlangePlateThickness : EqEquation
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double alafa, double N_tb, double f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((0.7 - 0.1363/(0.22 + ({8} - 0.15){1}2{1}))*{9}/({8}*{10})){1}1/2{1}) = {7} * (((0.7 - 0.1363/(0.22 + ({11} - 0.15){1}2{1}))*{12}/({11}*{13})){1}1/2{1}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(193), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(20), Nomenclature.DisplayName(166), Nomenclature.DisplayName(82), alafa.ToSmartString(DataType.Double), N_tb.ToSmartString(DataType.Force, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DLT 7.3.8-3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ((0.7 - 0.1363/(0.22 + ({7} - 0.15){1}2{1}))*{8}/({7}*{9})){1}1/2{1} = ((0.7 - 0.1363/(0.22 + ({10} - 0.15){1}2{1}))*{11}/({10}*{12})){1}1/2{1} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(193), Nomenclature.DisplayName(20), Nomenclature.DisplayName(166), Nomenclature.DisplayName(82), alafa.ToSmartString(DataType.Double), N_tb.ToSmartString(DataType.Force, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DLT 7.3.8-3", EQuationPriority.High);
        }

        #endregion

        #region public functions

        public static double Calc (double TimesFactor, double alafa, double N_tb, double f)
        {
            // The divisor 0.22 + (alafa - 0.15)^2 is at least 0.22, so the bracket is never below
            // 0.7 - 0.1363/0.22 ≈ 0.080. The sign under the root therefore follows N_tb / (alafa *
            // f). A negative quotient makes Math.Sqrt return NaN, and alafa = 0 divides by zero.
            // Example: alafa = 0.5, N_tb = 100000 and f = 215 give 0.302 * 930.2 ≈ 281, whose root
            // is about 16.8.
            var Result = TimesFactor * Math.Sqrt((0.7 - 0.1363 / (0.22 + Math.Pow(alafa - 0.15, 2.0))) * N_tb / (alafa * f));

            if (IsLogginActive()) WriteToLog(TimesFactor, alafa, N_tb, f, Result);

            return Result;
        }

        public static double Calc(double alafa, double N_tb, double f)
        {
            var Result = Math.Sqrt((0.7 - 0.1363 / (0.22 + Math.Pow(alafa - 0.15, 2.0))) * N_tb / (alafa * f));

            if (IsLogginActive()) WriteToLog(1, alafa, N_tb, f, Result);

            return Result;
        }

        #endregion
    }
}
