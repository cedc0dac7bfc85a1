/*
 * Adds three horizontal forces, H_Beam, H_Top and H_Bot, into one total scaled by TimesFactor.
 * Calc computes the total and calls WriteToLog only while IsLogginActive reports true. The
 * three-argument overload supplies a factor of 1. The arithmetic matches the moment total, but
 * this class uses its own display names and logs with DataType.ShearForce.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamToColumnTotalHorizontalForce : EqEquation
    {
        /// <summary>
        /// The factor is written into the expression only when MustApplyTimesFactor accepts it.
        /// Otherwise the plain sum is shown, while Result still contains the factor. Logged with no
        /// reference text at Low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(103),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(102),
                    Nomenclature.DisplayName(109),
                    Nomenclature.DisplayName(104),
                    H_Beam.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    H_Top.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    H_Bot.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(103),
                    Nomenclature.DisplayName(102),
                    Nomenclature.DisplayName(109),
                    Nomenclature.DisplayName(104),
                    H_Beam.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    H_Top.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    H_Bot.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot)
        {
			// All terms are added, so direction depends only on each input's sign. Example: H_Beam
			// = 50, H_Top = -20 and H_Bot = 10 give 40. A factor of 1.5 gives 60.
			double Result = TimesFactor * (H_Beam + H_Top + H_Bot);

            if (IsLogginActive()) WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, Result);

			return Result;
        }

        public static double Calc(double H_Beam, double H_Top, double H_Bot)
        {
            // Delegates with factor 1.
            return Calc(1, H_Beam, H_Top, H_Bot);
        }


    }
}
