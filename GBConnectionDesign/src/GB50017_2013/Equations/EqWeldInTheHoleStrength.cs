using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Weld stress tBVW = N/(he·lw), optionally scaled. Example: N = 100000, he = 7, lw = 200 give
	/// 100000/1400 ≈ 71.43. A zero he or lw gives Infinity, or NaN when N is also zero; no
	/// exception is thrown.
	/// </summary>
	public class EqWeldInTheHoleStrength : EqEquation
	{
        /// <summary>
        /// N is formatted as a force, he and lw as lengths, and Result as a stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double h_e, double l_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The he·lw product is parenthesised in both the format and Calc. Keep the two
                // matched so the report reads as computed.
                AddEquationToLog(@"{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(208),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(162), Nomenclature.DisplayName(99), Nomenclature.DisplayName(116),
                N.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "11.2.5-1", EQuationPriority.TooLow);

            }
            else
            {
                AddEquationToLog(@"{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(208),
                Nomenclature.DisplayName(162), Nomenclature.DisplayName(99), Nomenclature.DisplayName(116),
                N.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "11.2.5-1", EQuationPriority.TooLow);
            }
        }

        /// <summary>
        /// tBVW = TimesFactor * (N/(he*lw))
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="N">Given N</param>
        /// <param name="h_e">Given h_e</param>
        /// <param name="l_w">Given l_w</param>
        public static double Calc(double TimesFactor, double N, double h_e, double l_w)
        {
            // Calculate
            double Result = TimesFactor * (N / (h_e * l_w));

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, N, h_e, l_w, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// tBVW = N/(he*lw)
        /// </summary>
        /// <param name="N">Given N</param>
        /// <param name="h_e">Given h_e</param>
        /// <param name="l_w">Given l_w</param>
        public static double Calc(double N, double h_e, double l_w)
        {
            // Calculate
            double Result = N / (h_e * l_w);

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                // 1.0 is reported as the factor because this overload does not scale Result.
                WriteToLog(1.0, N, h_e, l_w, Result);
            }

            // return the calculated value
            return Result;
        }



    }
}
