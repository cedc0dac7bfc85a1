/*
 * Converts a moment M into a flange force. The moment is first reduced by the web's share of
 * stiffness, I_web / I_xx. It is then divided by the lever arm h_b - t_f, and the result is scaled
 * by TimesFactor. Calc evaluates this and, only while IsLogginActive reports true, sends all
 * inputs and the result to WriteToLog. The five-argument overload uses a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamFlangeForceDueToMoment : EqEquation
    {
        /// <summary>
        /// The result is labelled with DataType.ShearForce, even though M is a moment. The factor
        /// is printed only when MustApplyTimesFactor accepts it. The entry carries "Reference" and
        /// Normal priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_web, double I_xx, double M, double h_b, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0 - {8}/{9})*({10}/({11} - {12}))) = {7} * ((1.0 - {13}/{14})*({15}/({16} - {17}))) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(084),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(117),
                    Nomenclature.DisplayName(118),
                    Nomenclature.DisplayName(141),
                    Nomenclature.DisplayName(098),
                    Nomenclature.DisplayName(196),
                    I_web.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}"),
                    I_xx.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}"),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "Reference", EQuationPriority.Normal);
            }
            else
            {
                AddEquationToLog("{6} = (1.0 - {7}/{8})*({9}/({10} - {11})) = (1.0 - {12}/{13})*({14}/({15} - {16})) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(084),
                    Nomenclature.DisplayName(117),
                    Nomenclature.DisplayName(118),
                    Nomenclature.DisplayName(141),
                    Nomenclature.DisplayName(098),
                    Nomenclature.DisplayName(196),
                    I_web.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}"),
                    I_xx.ToSmartString(DataType.SecondMomentOfArea, "{2}[", "]{2}"),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "Reference", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double I_web, double I_xx, double M, double h_b, double t_f)
        {
			// Example: I_web = 1e8, I_xx = 4e8, M = 300, h_b = 500 and t_f = 20 give 0.75 * 300 /
			// 480 = 0.46875. Since all values are doubles, h_b == t_f or I_xx == 0 yields an
			// infinity or NaN rather than an exception. t_f greater than h_b flips the sign.
			double Result = TimesFactor * ((1 - I_web / I_xx) * (M / (h_b - t_f)));

            if (IsLogginActive()) WriteToLog(TimesFactor, I_web, I_xx, M, h_b, t_f, Result);

			return Result;
        }

        public static double Calc(double I_web, double I_xx, double M, double h_b, double t_f)
        {
            // Factor of 1 gives the unscaled flange force.
            return Calc(1, I_web, I_xx, M, h_b, t_f);
        }


    }
}
