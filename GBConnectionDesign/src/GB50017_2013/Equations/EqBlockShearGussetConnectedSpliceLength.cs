/*
 * Computes (n_c - 1) * spa + L_eh, scaled by TimesFactor. This is the same formula as the
 * claw-length class, but the log labels it with a different display name. Calc does the arithmetic
 * and calls WriteToLog only while IsLogginActive reports true. The overload without a factor uses
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearGussetConnectedSpliceLength : EqEquation
    {
        /// <summary>
        /// The templates and argument order match the claw-length log. Only the first display name,
        /// which labels the result, differs. The factor is printed only when MustApplyTimesFactor
        /// accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_c, double spa, double L_eh, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - 1)*{9} + {10}) = {7} * (({11} - 1)*{12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(139),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(155),
                    Nomenclature.DisplayName(180),
                    Nomenclature.DisplayName(129),
                    n_c.ToSmartString(),
                    spa.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - 1)*{8} + {9} = ({10} - 1)*{11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(139),
                    Nomenclature.DisplayName(155),
                    Nomenclature.DisplayName(180),
                    Nomenclature.DisplayName(129),
                    n_c.ToSmartString(),
                    spa.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double n_c, double spa, double L_eh)
        {
			// Example: n_c = 3, spa = 70 and L_eh = 35 give 2 * 70 + 35 = 175. The count is not
			// validated, so n_c below 1 subtracts spacing from L_eh, and fractional counts pass
			// through.
			double Result = TimesFactor * ((n_c - 1) * spa + L_eh);

            if (IsLogginActive()) WriteToLog(TimesFactor, n_c, spa, L_eh, Result);

			return Result;
        }

        public static double Calc(double n_c, double spa, double L_eh)
        {
            // Passes factor 1, so the length is unscaled.
            return Calc(1, n_c, spa, L_eh);
        }


    }
}
