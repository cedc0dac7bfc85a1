using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Minimum bolt spacing
	/// </summary>
	public class EqEndPlateCSMinimumBoltSpacing : EqEquation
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
				// {7} is the factor, shown in both halves of the line.
				AddEquationToLog("{6} = {7} * (3.0*{8}) = {7} * (3.0*{9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(178), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(069), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "T 11.5.2", EQuationPriority.Normal);
			}
			else
			{
				AddEquationToLog("{6} = 3.0*{7} = 3.0*{8} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(178), Nomenclature.DisplayName(069), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "T 11.5.2", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates minimum bolt spacing
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="d_0">Bolt holk diameter</param>
		/// <returns>Gauge</returns>
		public static double Calc(double TimesFactor, double d_0)
		{
		// The lower spacing limit is three hole diameters. Example: d_0 22 mm gives 66 mm, and a
		// factor of 0.9 gives 59.4 mm. It shares its report symbol with the maximum spacing
		// equation, so only the multiplier tells the two apart.
		double Gauge_min = TimesFactor*(3.0*d_0);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_0, Gauge_min);
			}
			return Gauge_min;
		}
		/// <summary>
		/// Calulates minimum bolt spacing
		/// </summary>
		/// <param name="d_0">Bolt holk diameter</param>
		/// <returns>Gauge</returns>
		public static double Calc(double d_0)
		{
		double Gauge_min = 3.0*d_0;
			if (IsLogginActive())
			{
				// 1.0 selects the plain report form for the unfactored value.
				WriteToLog(1.0, d_0, Gauge_min);
			}
			return Gauge_min;
		}
		#endregion
	}
}
