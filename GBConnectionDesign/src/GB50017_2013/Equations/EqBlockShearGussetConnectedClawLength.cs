/*
 * Computes a length from a count of bolts, their spacing and an end distance: (n_c - 1) * spa +
 * L_eh, scaled by TimesFactor. Calc computes the length and logs it only while IsLogginActive
 * reports true. The short overload uses a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBlockShearGussetConnectedClawLength : EqEquation
    {
        /// <summary>
        /// n_c is logged without a unit, while spa, L_eh and the result are logged as lengths. The
        /// factor is shown only when MustApplyTimesFactor accepts it. Low priority, no reference
        /// text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_c, double spa, double L_eh, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - 1)*{9} + {10}) = {7} * (({11} - 1)*{12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(126),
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
                    Nomenclature.DisplayName(126),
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
			// Example: n_c = 4, spa = 80 and L_eh = 40 give 3 * 80 + 40 = 280. With n_c = 1 only
			// L_eh remains. n_c = 0 gives L_eh - spa, because the count is a double and is not
			// checked.
			double Result = TimesFactor * ((n_c - 1) * spa + L_eh);

            if (IsLogginActive()) WriteToLog(TimesFactor, n_c, spa, L_eh, Result);

			return Result;
        }

        public static double Calc(double n_c, double spa, double L_eh)
        {
            // Forwards with factor 1.
            return Calc(1, n_c, spa, L_eh);
        }


    }
}
