using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Maximum bolt spacing
	/// </summary>
	public class EqEndPlateCSMaximumBoltSpacing : EqEquation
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
				// This uses the same result and hole symbols as the minimum spacing equation; only
				// the multiplier differs. Keep both in step if the symbols change.
				AddEquationToLog("{6} = {7} * (8.0*{8}) = {7} * (8.0*{9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(178), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(069), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "T 11.5.2", EQuationPriority.Normal);
			}
			else
			{
				AddEquationToLog("{6} = 8.0*{7} = 8.0*{8} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(178), Nomenclature.DisplayName(069), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "T 11.5.2", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates maximum bolt spacing
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="d_0">Bolt holk diameter</param>
		/// <returns>Gauge</returns>
		public static double Calc(double TimesFactor, double d_0)
		{
		// The upper spacing limit is eight hole diameters. Example: d_0 22 mm gives 176 mm, and a
		// factor of 1.1 makes it 193.6 mm. The factor applies to the product, so the 8.0
		// multiplier itself stays fixed.
		double Gauge_max = TimesFactor*(8.0*d_0);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_0, Gauge_max);
			}
			return Gauge_max;
		}
		/// <summary>
		/// Calulates maximum bolt spacing
		/// </summary>
		/// <param name="d_0">Bolt holk diameter</param>
		/// <returns>Gauge</returns>
		public static double Calc(double d_0)
		{
		double Gauge_max = 8.0*d_0;
			if (IsLogginActive())
			{
				// 1.0 keeps the report line in its plain form.
				WriteToLog(1.0, d_0, Gauge_max);
			}
			return Gauge_max;
		}
		#endregion
	}
}
