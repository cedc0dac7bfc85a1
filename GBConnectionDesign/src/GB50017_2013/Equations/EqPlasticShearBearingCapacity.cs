/*
 * Computes a plastic shear capacity as 0.58 * A * fy, optionally scaled by a factor, and logs the
 * substituted equation when logging is active. The constant 0.58 is written by hand into both log
 * templates. Changing it in the arithmetic therefore also means changing the text in WriteToLog.
 * The two-argument Calc passes a factor of 1 to the logger.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPlasticShearBearingCapacity : EqEquation 
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double A, double fy, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.58*{8}*{9}) = {7} * (0.58*{10}*{11}) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(219), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(2), Nomenclature.DisplayName(94), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), fy.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
            else
                AddEquationToLog("{6} = 0.58*{7}*{8} = 0.58*{9}*{10} = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(219), Nomenclature.DisplayName(2), Nomenclature.DisplayName(94), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), fy.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Normal);
        }

        #endregion

        #region public functions

        public static double Calc(double TimesFactor, double A, double fy)
        {
            // Example: A = 1000 and fy = 235 give 0.58 * 235000 = 136300, and a factor of 0.9
            // makes that 122670.
            var Result = TimesFactor * (0.58 * A * fy);

            if (IsLogginActive()) WriteToLog(TimesFactor, A, fy, Result);

            return Result;
        }

        public static double Calc(double A, double fy)
        {
            var Result = 0.58 * A * fy;

            if (IsLogginActive()) WriteToLog(1, A, fy, Result);

            return Result;
        }

        #endregion
    }
}
