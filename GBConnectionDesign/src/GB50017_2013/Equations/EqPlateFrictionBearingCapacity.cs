/*
 * Computes a bearing capacity as 0.7 * A_n * f_u divided by (1 - 0.5 * n_1 / n), optionally scaled
 * by a factor. When logging is active, it logs the substituted equation with the reference string
 * 7.1.1-3 at high priority. The overload without a factor logs with a factor of 1. Both overloads
 * return exactly the value they log.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqPlateFrictionBearingCapacity : EqEquation
    {
        #region private (calculation logging) function

        static void WriteToLog(double TimesFactor, double A_n, double f_u, double n_1, double n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.7*{8}*{9}/(1 - 0.5*{10}/{11})) = {7} * (0.7*{12}*{13}/(1 - 0.5*{14}/{15})) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(201), TimesFactor.ToSmartString(DataType.Double), Nomenclature.DisplayName(14), Nomenclature.DisplayName(91), Nomenclature.DisplayName(154), Nomenclature.DisplayName(153), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Double), n.ToSmartString(DataType.Double), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "7.1.1-3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.7*{7}*{8}/(1 - 0.5*{9}/{10}) = 0.7*{11}*{12}/(1 - 0.5*{13}/{14}) = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(201), Nomenclature.DisplayName(14), Nomenclature.DisplayName(91), Nomenclature.DisplayName(154), Nomenclature.DisplayName(153), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Double), n.ToSmartString(DataType.Double), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "7.1.1-3", EQuationPriority.High);
        }

        #endregion

        #region public functions

        public static double Calc(double TimesFactor, double A_n, double f_u, double n_1, double n)
        {
            // Example: A_n = 1000, f_u = 370, n_1 = 2 and n = 4 give 259000 / 0.75 ≈ 345333. The
            // division is not guarded and throws no exception. n_1 = 2n makes the divisor zero and
            // the result infinite, and n_1 above 2n makes the result negative. n = 0 turns the
            // divisor into negative infinity, giving -0, or into NaN when n_1 is also 0.
            var Result = TimesFactor * (0.7 * A_n * f_u / (1 - 0.5 * n_1 / n));

            if (IsLogginActive()) WriteToLog(TimesFactor, A_n, f_u, n_1, n, Result);

            return Result;
        }

        public static double Calc(double A_n, double f_u, double n_1, double n)
        {
            var Result = 0.7 * A_n * f_u / (1 - 0.5 * n_1 / n);

            if (IsLogginActive()) WriteToLog(1, A_n, f_u, n_1, n, Result);

            return Result;
        }

        #endregion
    }
}
