/*
 * Combines three vertical forces into a total scaled by TimesFactor. V_Top enters with a minus
 * sign, while V_Beam and V_Bot are added. Calc computes the value and logs it only while
 * IsLogginActive reports true. The overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamToColumnTotalVerticalForce : EqEquation
    {
        /// <summary>
        /// Both templates write a minus before the second term, so the logged expression keeps the
        /// same sign pattern as the arithmetic. The factor is printed only when
        /// MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Beam, double V_Top, double V_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} + {10}) = {7} * ({11} - {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(212),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(211),
                    Nomenclature.DisplayName(218),
                    Nomenclature.DisplayName(213),
                    V_Beam.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    V_Top.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    V_Bot.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} + {9} = {10} - {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(212),
                    Nomenclature.DisplayName(211),
                    Nomenclature.DisplayName(218),
                    Nomenclature.DisplayName(213),
                    V_Beam.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    V_Top.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    V_Bot.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double V_Beam, double V_Top, double V_Bot)
        {
			// The minus on V_Top is part of the formula. Changing it would change every total that
			// uses this class. Example: V_Beam = 100, V_Top = 40 and V_Bot = 25 give 85. A
			// negative V_Top raises the total instead.
			double Result = TimesFactor * (V_Beam - V_Top + V_Bot);

            if (IsLogginActive()) WriteToLog(TimesFactor, V_Beam, V_Top, V_Bot, Result);

			return Result;
        }

        public static double Calc(double V_Beam, double V_Top, double V_Bot)
        {
            // Factor of 1 gives the unscaled combination.
            return Calc(1, V_Beam, V_Top, V_Bot);
        }


    }
}
