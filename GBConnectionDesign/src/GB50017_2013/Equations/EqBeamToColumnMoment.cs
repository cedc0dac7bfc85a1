/*
 * Adds three moments, M_Beam, M_Top and M_Bot, into one total scaled by TimesFactor. Calc computes
 * the total and logs it only while IsLogginActive reports true. The shorter overload fixes the
 * factor at 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamToColumnMoment : EqEquation
    {
        /// <summary>
        /// Both templates show the three terms added. The factor is shown only when
        /// MustApplyTimesFactor accepts it, although the logged Result always includes it. The
        /// entry has no reference text and Low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Beam, double M_Top, double M_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(144),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(143),
                    Nomenclature.DisplayName(148),
                    Nomenclature.DisplayName(145),
                    M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(144),
                    Nomenclature.DisplayName(143),
                    Nomenclature.DisplayName(148),
                    Nomenclature.DisplayName(145),
                    M_Beam.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_Top.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_Bot.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double M_Beam, double M_Top, double M_Bot)
        {
			// All three terms enter with a plus sign, so each input's direction must come from its
			// own sign. Example: 120 + (-30) + 45 = 135, which a factor of 2 makes 270.
			double Result = TimesFactor * (M_Beam + M_Top + M_Bot);

            if (IsLogginActive()) WriteToLog(TimesFactor, M_Beam, M_Top, M_Bot, Result);

			return Result;
        }

        public static double Calc(double M_Beam, double M_Top, double M_Bot)
        {
            // Uses factor 1, so the result is the plain sum.
            return Calc(1, M_Beam, M_Top, M_Bot);
        }


    }
}
