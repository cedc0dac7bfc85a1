/*
 * Computes a thickness as t_w * h1 / (2 * h2) plus 1 mm, optionally scaled by a factor, and logs
 * it under reference R 8-35 with TooLow priority. The millimetre is expressed through
 * GlobalUnitSystem.Length.mm, so the constant stays consistent with the length unit of the inputs.
 * Calc finishes the value before WriteToLog is reached, and logging happens only when
 * IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;

using Bentley.Structural.Units;

using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （R 8-35）
    /// </summary>
    public class EqMinimumThickness : EqEquation
    {
        /// <summary>
        /// Both templates write the added 1.0 mm as literal text. Only t_w, h1, h2 and the result
        /// are formatted from values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double h1, double h2, double Result)
        {
            // In the scaled template the factor multiplies the whole bracket, including the added
            // millimetre, matching the arithmetic below.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*{9}/(2*{10}) + 1.0 {2}[mm]{2}) = {7} * ({11}*{12}/(2*{13}) + 1.0 {2}[mm]{2}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecThickness),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.eecColWebThickness),
                        Nomenclature.DisplayName(Nomenclature.eecFirstExtensionPlateHBase),
                        Nomenclature.DisplayName(Nomenclature.eecWebStiffenerSpace),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                                "R 8-35",
                        EQuationPriority.TooLow);
            else
                AddEquationToLog(@"{6} = {7}*{8}/(2*{9}) + 1.0 {2}[mm]{2} = {10}*{11}/(2*{12}) + 1.0 {2}[mm]{2} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecThickness),
                        Nomenclature.DisplayName(Nomenclature.eecColWebThickness),
                        Nomenclature.DisplayName(Nomenclature.eecFirstExtensionPlateHBase),
                        Nomenclature.DisplayName(Nomenclature.eecWebStiffenerSpace),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                                "R 8-35",
                        EQuationPriority.TooLow);
        }

        public static double Calc(double TimesFactor, double t_w, double h1, double h2)
        {
            // For example, t_w 10, h1 300 and h2 500 give 3000 / 1000 = 3, plus 1 mm = 4 mm; a
            // factor of 1.2 then gives 4.8 mm. A zero h2 makes the double division infinite or
            // NaN.
            double _Result = TimesFactor * (t_w * h1 / (2 * h2) + 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_w, h1, h2, _Result);
            return _Result;
        }

        public static double Calc(double t_w, double h1, double h2)
        {
            // This is the same expression without scaling. The 1 mm is still added, and the factor
            // logged is 1.
            double _Result = (t_w * h1 / (2 * h2) + 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(1, t_w, h1, h2, _Result);
            return _Result;
        }

    }
}
