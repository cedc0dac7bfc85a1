using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// CHS weld length
	/// </summary>
	public class EqEndPlateCSCHSWeldLength : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes CHS pipe weld length to a log file
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="D">Diameter</param>
		/// <param name="Result">Weld length</param>
		private static void WriteToLog(double TimesFactor, double D, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The report writes the symbol π, while Calc uses the numeric constant.
				AddEquationToLog("{6} = {7} * (π*{8}) = {7} * (π*{9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(066), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
			else
			{
				AddEquationToLog("{6} = π*{7} = π*{8} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140), Nomenclature.DisplayName(066), D.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates CHS profile weld length
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="D">Diameter</param>
		/// <returns>Weld length</returns>
		public static double Calc(double TimesFactor, double D)
		{
		// Weld length is the full circumference of the tube, π·D. Example: D 219 mm gives about
		// 688 mm, and a factor scales the whole circumference.
		double L = TimesFactor*(System.Math.PI*D);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, D, L);
			}
			return L;
		}
		/// <summary>
		/// Calulates CHS profile weld length
		/// </summary>
		/// <param name="D">Diameter</param>
		/// <returns>Weld length</returns>
		public static double Calc(double D)
		{
		// The literal is the same double as Math.PI, so results match either way.
		double L = System.Math.PI*D;
			if (IsLogginActive())
			{
				WriteToLog(1.0, D, L);
			}
			return L;
		}
		#endregion
	}
}
