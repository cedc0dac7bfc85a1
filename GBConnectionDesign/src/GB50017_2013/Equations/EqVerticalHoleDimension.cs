using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Vertical hole dimension dvh equals d0, optionally scaled. Example: d0 = 22 with a factor of
	/// 1.5 gives 33. Without a factor the result is d0 itself.
	/// </summary>
	public class EqVerticalHoleDimension : EqEquation
	{
        /// <summary>
        /// The reference label passed to the log is empty in both branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This is the same report format as EqWeldFlangePlateLengthBCF_BG; only the
                // symbols differ.
                AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(77),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(69),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "", EQuationPriority.Normal);
            }
            else
            {
                AddEquationToLog(@"{6} = {7} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(77),
                Nomenclature.DisplayName(69),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "", EQuationPriority.Normal);
            }
        }

        /// <summary>
        /// dvh = TimesFactor * d0
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="d_0">Given d_0</param>
        public static double Calc(double TimesFactor, double d_0)
        {
            // Calculate
            double Result = TimesFactor * d_0;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// dvh = d0
        /// </summary>
        /// <param name="d_0">Given d_0</param>
        public static double Calc(double d_0)
        {
            // Calculate
            double Result = d_0;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                // Result was not scaled, so 1.0 is reported as the factor. MustApplyTimesFactor
                // then chooses the report form.
                WriteToLog(1.0, d_0, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
