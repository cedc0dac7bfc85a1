/*
 * Computes the combined fillet weld stress sqrt((σ_f/β_f)² + τ_f²) from a normal stress, a
 * strength increase factor and a shear stress. When equation logging is on, it also records the
 * equation with the three inputs and the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// (11.2.2-3) Combined stress of a fillet weld under normal and shear stresses.
    /// </summary>
    public class EqFilletWeldLocalStrength : EqEquation
    {
        private static void WriteToLog(double Sigma_f, double Beta_f, double Tau_f, double Result)
        {
            // Placeholders {10} to {13} receive σ_f and τ_f as stresses and β_f as a plain number,
            // followed by the result.
            AddEquationToLog(@"{6} = sqrt(({7}/{8})^2 + {9}^2) = sqrt(({10}/{11})^2 + {12}^2) = {5}{13}{5}",
                new string[]
                {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma),
                        Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Sigma_w),
                        Nomenclature.DisplayName(Nomenclature.eecWeldBetafOrBetaw),
                        Nomenclature.DisplayName(Nomenclature.EnuNomenclatureName.Tau_w),
                        Sigma_f.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Beta_f.ToSmartString(),
                        Tau_f.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                },
                "11.2.2-3", EQuationPriority.Low);
        }

        public static double Calc(double Sigma_f, double Beta_f, double Tau_f)
        {
            // The normal stress is divided by β_f before squaring. With β_f = 1.22 from
            // EqIncreCoeffOfFrontFilletWeld.CalcFalse, σ_f = 122 and τ_f = 75 N/mm² give sqrt(100²
            // + 75²) = 125 N/mm². Beta_f = 0 makes the result infinite.
            double _Result = Math.Sqrt((Sigma_f / Beta_f) * (Sigma_f / Beta_f) + Tau_f * Tau_f);
            if (IsLogginActive())
                WriteToLog(Sigma_f, Beta_f, Tau_f, _Result);
            return _Result;
        }
    }
}
