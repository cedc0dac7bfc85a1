/*
 * Returns the largest allowed distance from a bolt hole centre to the plate edge, the smaller of
 * 4·d0 and 8·t. When equation logging is on, it also records the equation with the hole diameter,
 * the thickness and the result, all formatted as lengths.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// (Table 11.5.2) Largest distance from a bolt hole centre to the plate edge: the smaller of 4 d0 and 8 t.
    /// </summary>
    public class EqMaximumBoltEdgeDistance : EqEquation
    {
        private static void WriteToLog(double d_0, double t, double Result)
        {
            AddEquationToLog(@"{6} = min(4*{7}, 8*{8}) = min(4*{9}, 8*{10}) = {5}{11}{5}",
                new string[]
                {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(128),
                        Nomenclature.DisplayName(eNomenclature.d_0),
                        Nomenclature.DisplayName(eNomenclature.t),
                        d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
                "Table 11.5.2", EQuationPriority.Low);
        }

        public static double Calc(double d_0, double t)
        {
            // Whichever limit is smaller governs. With d0 = 22 mm and t = 10 mm, min(88, 80) = 80
            // mm, so the thickness governs. With t = 12 mm, min(88, 96) = 88 mm, so the hole
            // governs.
            double _Result = Math.Min(4.0 * d_0, 8.0 * t);
            if (IsLogginActive())
                WriteToLog(d_0, t, _Result);
            return _Result;
        }
    }
}
