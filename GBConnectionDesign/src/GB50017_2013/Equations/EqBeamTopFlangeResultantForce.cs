/*
 * Subtracts the moment-induced flange force F_fM from the axial-induced flange force F_fN and
 * scales the difference by TimesFactor. Calc computes the value and logs it only while
 * IsLogginActive reports true. The two-argument overload uses a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamTopFlangeResultantForce : EqEquation
    {
        /// <summary>
        /// The entry carries "Reference" and Normal priority. The factor appears in the text only
        /// when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_fN, double F_fM, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(158),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(085),
                    Nomenclature.DisplayName(084),
                    F_fN.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    F_fM.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "Reference", EQuationPriority.Normal);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(158),
                    Nomenclature.DisplayName(085),
                    Nomenclature.DisplayName(084),
                    F_fN.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    F_fM.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "Reference", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double F_fN, double F_fM)
        {
			// The difference is not clamped, so a larger F_fM gives a negative result. Example:
			// F_fN = 150 and F_fM = 200 give -50. Swapping the arguments reverses the sign.
			double Result = TimesFactor * (F_fN - F_fM);

            if (IsLogginActive()) WriteToLog(TimesFactor, F_fN, F_fM, Result);

			return Result;
        }

        public static double Calc(double F_fN, double F_fM)
        {
            // Passes a factor of 1.
            return Calc(1, F_fN, F_fM);
        }


    }
}
