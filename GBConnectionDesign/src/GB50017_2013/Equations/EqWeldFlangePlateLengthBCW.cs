using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Weld length lwBCW = b_cf − 2·k_1dist, optionally scaled. Example: b_cf = 200 and k_1dist =
	/// 25 give 150, and a factor of 0.9 gives 135. If k_1dist exceeds b_cf/2 the result is
	/// negative, and nothing here clamps it.
	/// </summary>
	public class EqWeldFlangePlateLengthBCW : EqEquation
	{
        /// <summary>
        /// Both inputs and Result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_cf, double k_1dist, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 2.0 in the format string must match the 2.0 in Calc, or the report
                // will disagree with the returned value.
                AddEquationToLog(@"{6} = {7} * ({8} - 2.0*{9}) = {7} * ({10} - 2.0*{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(116),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(26), Nomenclature.DisplayName(121),
                b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_1dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} - 2.0*{8} = {9} - 2.0*{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(116),
                Nomenclature.DisplayName(26), Nomenclature.DisplayName(121),
                b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_1dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// lwBCW = TimesFactor * (b_cf - 2.0*k_1dist)
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="b_cf">Given b_cf</param>
        /// <param name="k_1dist">Given k_1dist</param>
        public static double Calc(double TimesFactor, double b_cf, double k_1dist)
        {
            // Calculate
            double Result = TimesFactor * (b_cf - 2.0 * k_1dist);

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                // Logging follows the calculation so the report can show Result. It does not
                // change the returned value.
                WriteToLog(TimesFactor, b_cf, k_1dist, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// lwBCW = b_cf - 2.0*k_1dist
        /// </summary>
        /// <param name="b_cf">Given b_cf</param>
        /// <param name="k_1dist">Given k_1dist</param>
        public static double Calc(double b_cf, double k_1dist)
        {
            // Calculate
            double Result = b_cf - 2.0 * k_1dist;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, b_cf, k_1dist, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
