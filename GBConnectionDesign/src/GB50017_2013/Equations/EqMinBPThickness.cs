/*
 * Returns a fixed thickness of 20 mm, optionally scaled by a factor, and logs it under reference R
 * 8-86 with TooLow priority. The length is built by multiplying 20.0 by
 * GlobalUnitSystem.Length.mm, so it follows that unit setting rather than being a raw 20.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    /// <summary>
    /// （R 8-86）
    /// </summary>
    public class EqMinBPThickness : EqEquation
    {
        /// <summary>
        /// The plain template prints only the constant and omits the result value. The scaled
        /// template prints the result through slot {8}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * (20.0 {2}[mm]{2}) = {7} * (20.0 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateThickness),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                                 "R 8-86",
                        EQuationPriority.TooLow);
            else
                AddEquationToLog(@"{6} = 20.0 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.eecBasePlateThickness)
                    },
                                 "R 8-86",
                        EQuationPriority.TooLow);
        }

        public static double Calc(double TimesFactor)
        {
            // For example, a factor of 1.5 gives 30 mm in the current length unit. The log text
            // keeps showing 20.0 [mm] with the factor beside it.
            double _Result = TimesFactor * (20.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, _Result);
            return _Result;
        }

        public static double Calc()
        {
            // The unscaled overload returns exactly 20 mm and logs it with a factor of 1.
            double _Result = (20.0 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(1, _Result);
            return _Result;
        }

    }
}
