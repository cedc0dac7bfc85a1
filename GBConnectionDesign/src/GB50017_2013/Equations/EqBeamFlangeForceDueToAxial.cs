/*
 * Computes the part of an axial force P_Axial that one flange takes: half of the force left after
 * removing the web's share of area, A_web / A. The result is scaled by TimesFactor. Calc computes
 * the value first and logs it only while IsLogginActive reports true. The short overload uses a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBeamFlangeForceDueToAxial : EqEquation
    {
        /// <summary>
        /// Unlike the connector equations, this log entry is passed "Reference" and
        /// EQuationPriority.Normal. The factor appears in the text only when MustApplyTimesFactor
        /// accepts it. Both templates mirror the arithmetic in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_web, double A, double P_Axial, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0 - {8}/{9})*{10}/2.0) = {7} * ((1.0 - {11}/{12})*{13}/2.0) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(085),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(019),
                    Nomenclature.DisplayName(002),
                    Nomenclature.DisplayName(171),
                    A_web.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    P_Axial.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "Reference", EQuationPriority.Normal);
            }
            else
            {
                AddEquationToLog("{6} = (1.0 - {7}/{8})*{9}/2.0 = (1.0 - {10}/{11})*{12}/2.0 = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(085),
                    Nomenclature.DisplayName(019),
                    Nomenclature.DisplayName(002),
                    Nomenclature.DisplayName(171),
                    A_web.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    P_Axial.ToSmartString(DataType.ShearForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}") }, "Reference", EQuationPriority.Normal);
            }
        }

        public static double Calc(double TimesFactor, double A_web, double A, double P_Axial)
        {
			// Example: A_web = 2000, A = 8000 and P_Axial = 400 give (1 - 0.25) * 400 / 2 = 150.
			// These are double operations, so A = 0 gives an infinity, or NaN when A_web is also
			// 0. No exception is raised. If A_web equals A, the result is 0.
			double Result = TimesFactor * ((1 - A_web / A) * P_Axial / 2);

            if (IsLogginActive()) WriteToLog(TimesFactor, A_web, A, P_Axial, Result);

			return Result;
        }

        public static double Calc(double A_web, double A, double P_Axial)
        {
            // Forwards with TimesFactor 1.
            return Calc(1, A_web, A, P_Axial);
        }


    }
}
