using ConnectionDesignFramework.Design;
using General.Core;
using GBConnectionDesign.GB50017_2013.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Bearing stress σc = βc·fc, with an optional scale factor. Example: βc = 1.2 and fc = 14.3
	/// give 17.16, and a factor of 0.9 gives 15.444.
	/// </summary>
	public class EqSigmaC : EqEquation
	{
        /// <summary>
        /// The first six array entries are fixed tokens, so formula placeholders start at {6}.
        /// Later entries must stay in placeholder order, or the report pairs symbols with the wrong
        /// values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double BP_BetaC, double BP_fc, double Result)
        {
            // MustApplyTimesFactor picks between the factored and plain report forms; Result is
            // already computed, so it is the same either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(192),
                TimesFactor.ToSmartString(), Nomenclature.DisplayName(44), Nomenclature.DisplayName(46),
                BP_BetaC.ToSmartString(), BP_fc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(192),
                Nomenclature.DisplayName(44), Nomenclature.DisplayName(46),
                BP_BetaC.ToSmartString(), BP_fc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                "Table 8-3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// σc = TimesFactor * (βC * fc)
        /// </summary>
        /// <param name="TimesFactor">The amount to multiply by</param>
        /// <param name="BP_BetaC">Given BP_BetaC</param>
        /// <param name="BP_fc">Given BP_fc</param>
        public static double Calc(double TimesFactor, double BP_BetaC, double BP_fc)
        {
            // Calculate
            double Result = TimesFactor * (BP_BetaC * BP_fc);

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                // Logging comes after the calculation because the report line ends with Result.
                WriteToLog(TimesFactor, BP_BetaC, BP_fc, Result);
            }

            // return the calculated value
            return Result;
        }

        /// <summary>
        /// σc = βC * fc
        /// </summary>
        /// <param name="BP_BetaC">Given BP_BetaC</param>
        /// <param name="BP_fc">Given BP_fc</param>
        public static double Calc(double BP_BetaC, double BP_fc)
        {
            // Calculate
            double Result = BP_BetaC * BP_fc;

            // Log to equation log file if logging is on
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, BP_BetaC, BP_fc, Result);
            }

            // return the calculated value
            return Result;
        }
    }
}
