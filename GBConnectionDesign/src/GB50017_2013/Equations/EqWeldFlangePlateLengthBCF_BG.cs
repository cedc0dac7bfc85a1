using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Weld length lwBCF_BG is the plate length L_plate, optionally scaled. Example: L_plate = 250
	/// with a factor of 0.8 gives 200. A zero or negative L_plate passes through unchanged.
	/// </summary>
	public class EqWeldFlangePlateLengthBCF_BG : EqEquation
	{
        /// <summary>
        /// Result is formatted as a length, the same data type as L_plate.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_plate, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor string at {7} is used twice, once in the symbolic part and once in
                // the substituted part.
                AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(116),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(136),
                L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(116),
                Nomenclature.DisplayName(136),
                L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// lwBCF_BG = TimesFactor * L_plate
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="L_plate">Given L_plate</param>
        public static double Calc(double TimesFactor, double L_plate)
        {
            // Calculate
            double Result = TimesFactor * L_plate;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, L_plate, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// lwBCF_BG = L_plate
        /// </summary>
        /// <param name="L_plate">Given L_plate</param>
        public static double Calc(double L_plate)
        {
            // Calculate
            double Result = L_plate;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                // 1.0 is reported as the factor because this overload does not scale Result.
                WriteToLog(1.0, L_plate, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
