using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Maximum plate thickness
	/// </summary>
	public class EqEndPlateCSMaximunPlateThickness : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes maximum plate thickness calculation to a log file
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="Result">Thickness</param>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (50 {2}[mm]{2}) = {7} * (50 {2}[mm]{2}) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(203), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
			else
			{
				// The plain form prints only the fixed 50 mm text and takes no computed value.
				AddEquationToLog("{6} = 50 {2}[mm]{2}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(203)}, "", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates maximum plate thickness
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <returns>Thickness</returns>
		public static double Calc(double TimesFactor)
		{
		// 50 mm is converted through GlobalUnitSystem.Length.mm, so t_max is in the internal
		// length unit rather than being a bare millimetre number. A factor of 1.2 gives 60 mm.
		double t_max = TimesFactor*(50.0*GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_max);
			}
			return t_max;
		}
		/// <summary>
		/// Calulates maximum plate thickness
		/// </summary>
		/// <returns>Thickness</returns>
		public static double Calc()
		{
		double t_max = 50.0*GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteToLog(1.0, t_max);
			}
			return t_max;
		}
		#endregion
	}
}
