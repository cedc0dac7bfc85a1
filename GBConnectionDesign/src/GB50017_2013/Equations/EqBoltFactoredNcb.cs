/*
 * Multiplies a bolt capacity N_cb by a reduction coefficient, with an optional extra factor, and
 * logs the working when logging is on. The log uses symbol 168 both for the result and for the
 * N_cb input. The logged line therefore shows the same symbol on each side, with the coefficient's
 * symbol 176 between them. The entry has Normal priority and no clause reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltFactoredNcb : EqEquation
    {
        /// <summary>
        /// The coefficient is formatted as a plain number, while N_cb and the result are formatted
        /// as Force. The factored template repeats the factor at slot 7.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double ReductionCeofficient, double N_cb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(168), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(176), Nomenclature.DisplayName(168), ReductionCeofficient.ToSmartString(DataType.None),  N_cb.ToSmartString(DataType.Force, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(168), Nomenclature.DisplayName(176), Nomenclature.DisplayName(168), ReductionCeofficient.ToSmartString(DataType.None), N_cb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
        }
        public static double Calc(double TimesFactor, double ReductionCeofficient, double N_cb)
        {
            // Example: coefficient 0.9 and N_cb = 61000 give 54900. A factor of 0.8 on top gives
            // 43920, so the factor and the coefficient simply multiply together.
            var Result = TimesFactor * (ReductionCeofficient * N_cb);
            if (IsLogginActive()) WriteToLog(TimesFactor, ReductionCeofficient, N_cb, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled form. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double ReductionCeofficient, double N_cb)
        {
            var Result = (ReductionCeofficient * N_cb);
            if (IsLogginActive()) WriteToLog(1, ReductionCeofficient, N_cb, Result);
            return Result;
        }
    }
}
