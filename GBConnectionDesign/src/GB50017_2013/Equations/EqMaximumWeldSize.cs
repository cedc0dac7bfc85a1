/*
 * Gives the largest fillet weld size on a plate as 1.2 times its thickness, and writes the working
 * to the equation log while logging is active. Calc returns the value and only calls WriteToLog
 * when IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// (11.3.5) Largest fillet weld size on a plate: 1.2 times its thickness.
    /// </summary>
    public class EqMaximumWeldSize : EqEquation
    {
        /// <summary>
        /// Formats one report line; {6} is the result's display name, {7} the name of t, {8} and
        /// {9} the formatted values of t and the result.
        /// </summary>
        private static void WriteToLog(double t, double Result)
        {
            // The first six array entries fill {0} to {5}. The result is framed by {5}, the sixth
            // of them, so the markers must stay in front of the names and values.
            AddEquationToLog(@"{6} = 1.2*{7} = 1.2*{8} = {5}{9}{5}",
                new string[]
                {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(111),
                        Nomenclature.DisplayName(eNomenclature.t),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
                "11.3.5", EQuationPriority.Low);
        }

        /// <summary>
        /// t is a plate thickness and is not checked, so zero gives zero and a negative thickness
        /// gives a negative size. Example: t = 10 gives 1.2 × 10 = 12; t = 6 gives 7.2.
        /// </summary>
        public static double Calc(double t)
        {
            double _Result = 1.2 * t;
            // The log is written only after the value exists; turning logging off changes the
            // report, not the number returned.
            if (IsLogginActive())
                WriteToLog(t, _Result);
            return _Result;
        }
    }
}
