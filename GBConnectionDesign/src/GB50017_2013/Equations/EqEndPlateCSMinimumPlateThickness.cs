using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Minumum plate thickness
	/// </summary>
	public class EqEndPlateCSMinimumPlateThickness : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes minimum plate thickness calculation to a log file
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="Result">Thickness</param>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (5 {2}[mm]{2}) = {7} * (5 {2}[mm]{2}) = {5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(204), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
			else
			{
				// The plain form writes the fixed 5 mm text; the result value is not formatted
				// into it.
				AddEquationToLog("{6} = 5 {2}[mm]{2}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(204)}, "", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates minimum plate thickness
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <returns>Thickness</returns>
		public static double Calc(double TimesFactor)
		{
		// 5 mm is multiplied by GlobalUnitSystem.Length.mm, so the limit is expressed in the
		// internal length unit. Example: a factor of 1.2 gives 6 mm.
		double t_min = TimesFactor*(5.0* GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_min);
			}
			return t_min;
		}
		/// <summary>
		/// Calulates minimum plate thickness
		/// </summary>
		/// <returns>Thickness</returns>
		public static double Calc()
		{
		double t_min = 5.0* GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteToLog(1.0, t_min);
			}
			return t_min;
		}
		#endregion
	}
}
