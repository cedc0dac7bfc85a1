using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Net area calculation for directly bolted brace
	/// </summary>
	public class EqDirectlyBoltedBraceNetArea : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes directly bolted brace area calulation to a loge file
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="A_g">Gross area</param>
		/// <param name="A_h">Bolt hole area</param>
		/// <param name="Result">Net Area result</param>
		private static void WriteToLog(double TimesFactor, double A_g, double A_h, double Result)
		{
			// Both branches list gross area, then hole area, in the same order as the subtraction
			// in Calc.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(014), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(007), Nomenclature.DisplayName(009), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
			else
			{
				AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(014), Nomenclature.DisplayName(007), Nomenclature.DisplayName(009), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates directly bolted brace area
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="A_g">Gross area</param>
		/// <param name="A_h">Bolt hole area</param>
		/// <returns>Net Area</returns>
		public static double Calc(double TimesFactor, double A_g, double A_h)
		{
		// The factor scales the net area after the holes are deducted. Example: A_g 2000 mm², A_h
		// 300 mm² and factor 0.9 give 0.9*1700 = 1530 mm². An A_h larger than A_g gives a negative
		// net area with no check.
		double A_n = TimesFactor*(A_g - A_h);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, A_g, A_h, A_n);
			}
			return A_n;
		}
		/// <summary>
		/// Calulates directly bolted brace area
		/// </summary>
		/// <param name="A_g">Gross area</param>
		/// <param name="A_h">Bolt hole area</param>
		/// <returns>Net Area</returns>
		public static double Calc(double A_g, double A_h)
		{
		double A_n = A_g - A_h;
			if (IsLogginActive())
			{
				// 1.0 marks the unfactored call, so the plain formula is reported.
				WriteToLog(1.0, A_g, A_h, A_n);
			}
			return A_n;
		}
		#endregion
	}
}
