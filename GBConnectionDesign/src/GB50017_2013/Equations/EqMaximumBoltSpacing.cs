/*
 * Gives the largest allowed spacing of an outer bolt row as the smaller of eight hole diameters
 * and twelve plate thicknesses, and can write the working to the equation log. Calc does the
 * arithmetic and returns the value. It calls WriteToLog only while logging is active, so the
 * logging flag decides whether a report line appears, never what value comes back. Nothing is
 * stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// (Table 11.5.2) Largest bolt spacing of the outer row: the smaller of 8 d0 and 12 t.
    /// </summary>
    public class EqMaximumBoltSpacing : EqEquation
    {
        /// <summary>
        /// Builds the report line for one result; Calc calls it only after the value is known, so
        /// the logged figure and the returned figure are the same number.
        /// </summary>
        private static void WriteToLog(double d_0, double t, double Result)
        {
            // In the template, {0} to {5} are the six marker strings at the head of the array. {6}
            // to {8} are the display names of the result, d_0 and t. {9} to {11} are the formatted
            // values of d_0, t and the result. Reordering the array shifts every placeholder. The
            // result is framed by {5} on both sides.
            AddEquationToLog(@"{6} = min(8*{7}, 12*{8}) = min(8*{9}, 12*{10}) = {5}{11}{5}",
                new string[]
                {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(179),
                        Nomenclature.DisplayName(eNomenclature.d_0),
                        Nomenclature.DisplayName(eNomenclature.t),
                        d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
                "Table 11.5.2", EQuationPriority.Low);
        }

        /// <summary>
        /// d_0 and t are lengths in the same unit; nothing is checked, so zero or negative input
        /// passes straight into the minimum. Example: d_0 = 22 and t = 10 give min(176, 120) = 120,
        /// so the thickness term governs; with t = 20 it is min(176, 240) = 176 and the hole term
        /// governs.
        /// </summary>
        public static double Calc(double d_0, double t)
        {
            // Math.Min returns NaN if either product is NaN, so an unset input spreads to the
            // result rather than being silently ignored.
            double _Result = Math.Min(8.0 * d_0, 12.0 * t);
            // Logging is a side path: the value is computed first and returned whether or not the
            // log is written.
            if (IsLogginActive())
                WriteToLog(d_0, t, _Result);
            return _Result;
        }
    }
}
