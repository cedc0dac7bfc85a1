/*
 * Computes the eccentricity e = M / N of an axial force and, when equation logging is on, also
 * records the equation with its values substituted. Logging does not change the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// Eccentricity of the axial force on a base plate: e = M / N.
    /// </summary>
    public class EqEccentricity : EqEquation
    {
        private static void WriteToLog(double M, double N, double Result)
        {
            // The first six strings fill placeholders {0} to {5}, which the template and the value
            // wrappers refer to. From {6} on come the symbol names and then M, N and e, formatted
            // as a moment, a force and a length.
            AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                new string[]
                {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Parameter.BP_e),
                        Nomenclature.DisplayName(Nomenclature.M),
                        Nomenclature.DisplayName(51),
                        M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
                "", EQuationPriority.Low);
        }

        public static double Calc(double M, double N)
        {
            // Example: M = 50 kN·m and N = 200 kN give e = 0.25 m. Under double arithmetic, N = 0
            // gives an infinite or NaN result rather than an exception.
            double _Result = M / N;
            if (IsLogginActive())
                WriteToLog(M, N, _Result);
            return _Result;
        }
    }
}
