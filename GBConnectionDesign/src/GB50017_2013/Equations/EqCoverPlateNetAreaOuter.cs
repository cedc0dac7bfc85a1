using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Outter plate net area
	/// </summary>
	public class EqCoverPlateNetAreaOuter : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes to log calulation the outter area
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="t">Thickness</param>
		/// <param name="b_p">Platewidth</param>
		/// <param name="n_1">Bolt number in plate</param>
		/// <param name="d_0">Bolt hole diameter</param>
		/// <param name="Result">Area result</param>
		private static void WriteToLog(double TimesFactor, double t, double b_p, double n_1, double d_0, double Result)
		{
			// The formula and argument order match the inner cover plate. Only the result symbol
			// in the report differs.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// {7} is the factor and appears twice, so both the symbolic and the substituted
				// forms show it.
				AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(024), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(193), Nomenclature.DisplayName(029), Nomenclature.DisplayName(154), Nomenclature.DisplayName(069), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(024), Nomenclature.DisplayName(193), Nomenclature.DisplayName(029), Nomenclature.DisplayName(154), Nomenclature.DisplayName(069), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
		}
		/// <summary>
		/// Calulates outter area
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="t">Thickness</param>
		/// <param name="b_p">Platewidth</param>
		/// <param name="n_1">Bolt number in plate</param>
		/// <param name="d_0">Bolt hole diameter</param>
		/// <returns>The net area</returns>
		public static double Calc(double TimesFactor, double t, double b_p, double n_1, double d_0)
		{
		// Example: t 12 mm, b_p 250 mm, n_1 3 and d_0 24 mm give 12*(250 - 72) = 2136 mm². A
		// negative value is returned unchanged when the holes span more than b_p.
		double A_cpn = TimesFactor*(t*(b_p - n_1*d_0));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, b_p, n_1, d_0, A_cpn);
			}
			return A_cpn;
		}
		/// <summary>
		/// Calulates outter area
		/// </summary>
		/// <param name="t">Thickness</param>
		/// <param name="b_p">Platewidth</param>
		/// <param name="n_1">Bolt number in plate</param>
		/// <param name="d_0">Bolt hole diameter</param>
		/// <returns>The net area</returns>
		public static double Calc(double t, double b_p, double n_1, double d_0)
		{
		double A_cpn = t*(b_p - n_1*d_0);
			if (IsLogginActive())
			{
				// Logging with 1.0 keeps the factor out of the unfactored report line.
				WriteToLog(1.0, t, b_p, n_1, d_0, A_cpn);
			}
			return A_cpn;
		}
		#endregion
	}
}
