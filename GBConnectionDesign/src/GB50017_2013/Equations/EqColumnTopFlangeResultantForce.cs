using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Resultant force on the top flange
	/// </summary>
	public class EqColumnTopFlangeResultantForce : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes to log
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="P_Axial">Axial load</param>
		/// <param name="A_f1">Rigid bearing area</param>
		/// <param name="A_1">Equator of rigid pad cross</param>
		/// <param name="M">Bending moment</param>
		/// <param name="h_spl">Lever arm</param>
		/// <param name="Result">Result</param>
		private static void WriteToLog(double TimesFactor, double P_Axial, double A_f1, double A_1, double M, double h_spl, double Result)
		{
			// The factored report line wraps the whole difference in the factor, as Calc does. The
			// factor scales both the axial share and the moment term, not just one of them.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The first six array entries fill {0} to {5} and symbols start at {6}. So {7} is
				// the factor, printed in both the symbolic and the numeric halves.
				AddEquationToLog("{6} = {7} * ({8}*({9}/{10}) - {11}/{12}) = {7} * ({13}*({14}/{15}) - {16}/{17}) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(158), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(171), Nomenclature.DisplayName(006), Nomenclature.DisplayName(003), Nomenclature.DisplayName(141), Nomenclature.DisplayName(113), P_Axial.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_f1.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_1.ToSmartString(DataType.Area, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "Reference", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}*({8}/{9}) - {10}/{11} = {12}*({13}/{14}) - {15}/{16} = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(158), Nomenclature.DisplayName(171), Nomenclature.DisplayName(006), Nomenclature.DisplayName(003), Nomenclature.DisplayName(141), Nomenclature.DisplayName(113), P_Axial.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_f1.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_1.ToSmartString(DataType.Area, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h_spl.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "Reference", EQuationPriority.High);
			}
		}
		/// <summary>
		/// Calaulates resultant force on the top flange
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="P_Axial">Axial load</param>
		/// <param name="A_f1">Rigid bearing area</param>
		/// <param name="A_1">Equator of rigid pad cross</param>
		/// <param name="M">Bending moment</param>
		/// <param name="h_spl">Lever arm</param>
		/// <returns>Resultant force on the top flange</returns>
		public static double Calc(double TimesFactor, double P_Axial, double A_f1, double A_1, double M, double h_spl)
		{
		// Example: P_Axial 1000 kN, A_f1/A_1 = 0.3, M 200 kN·m and h_spl 0.4 m give 300 - 500 =
		// -200 kN. A negative result means the moment term outweighs the axial share. An A_1 or
		// h_spl of zero gives an infinite or NaN double, not an exception.
		double F_tf1 = TimesFactor*(P_Axial*(A_f1/A_1) - M/h_spl);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, P_Axial, A_f1, A_1, M, h_spl, F_tf1);
			}
			return F_tf1;
		}
		/// <summary>
		/// Calaulates resultant force on the top flange
		/// </summary>
		/// <param name="P_Axial">Axial load</param>
		/// <param name="A_f1">Rigid bearing area</param>
		/// <param name="A_1">Equator of rigid pad cross</param>
		/// <param name="M">Bending moment</param>
		/// <param name="h_spl">Lever arm</param>
		/// <returns>Resultant force on the top flange</returns>
		public static double Calc(double P_Axial, double A_f1, double A_1, double M, double h_spl)
		{
		double F_tf1 = P_Axial*(A_f1/A_1) - M/h_spl;
			if (IsLogginActive())
			{
				// Passing 1.0 keeps the logged factor in line with the unfactored formula above.
				WriteToLog(1.0, P_Axial, A_f1, A_1, M, h_spl, F_tf1);
			}
			return F_tf1;
		}
		#endregion
	}
}
