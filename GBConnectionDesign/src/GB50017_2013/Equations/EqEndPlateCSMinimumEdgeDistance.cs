using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Minimum end and edge distance
	/// </summary>
	public class EqEndPlateCSMinimumEdgeDistance : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes gauge calcukation to a  log file
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="d_0">Bolt holk diameter</param>
		/// <param name="Result">Gauge result</param>
		private static void WriteToLog(double TimesFactor, double d_0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Unlike the spacing equations, the result symbol here is entry 000, not 178.
				AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(000), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(069), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "T 11.5.2", EQuationPriority.Normal);
			}
			else
			{
				AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(000), Nomenclature.DisplayName(069), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "T 11.5.2", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates minimum end and edge distance
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="d_0">Bolt holk diameter</param>
		/// <returns>Gauge</returns>
		public static double Calc(double TimesFactor, double d_0)
		{
		// End and edge distance is one and a half hole diameters. Example: d_0 22 mm gives 33 mm,
		// and d_0 26 mm gives 39 mm. A zero or negative d_0 passes straight through with no check.
		double e_min = TimesFactor*(1.5*d_0);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_0, e_min);
			}
			return e_min;
		}
		/// <summary>
		/// Calulates minimum end and edge distance
		/// </summary>
		/// <param name="d_0">Bolt holk diameter</param>
		/// <returns>Gauge</returns>
		public static double Calc(double d_0)
		{
		double e_min = 1.5*d_0;
			if (IsLogginActive())
			{
				// Passing 1.0 reports the unfactored formula.
				WriteToLog(1.0, d_0, e_min);
			}
			return e_min;
		}
		#endregion
	}
}
