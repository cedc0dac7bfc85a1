using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Calulates directly welded brace area
	/// </summary>
	public class EqDirectlyWeldedBraceNetArea : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes calculation of directly welded brace area to a log file
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="A_g">Gross area</param>
		/// <param name="Result">Net Area</param>
		private static void WriteToLog(double TimesFactor, double A_g, double Result)
		{
			// The factored form shows the gross area in brackets behind the factor.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(014), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(007), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(014), Nomenclature.DisplayName(007), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.Normal);
			}
		}
		/// <summary>
		/// Calulates directly welded brace area
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="A_g">Gross area</param>
		/// <returns>Directly welded brace area</returns>
		public static double Calc(double TimesFactor, double A_g)
		{
		// No holes are deducted for a welded brace, so the net area is the gross area, optionally
		// scaled. Example: A_g 2000 mm² with factor 0.85 gives 1700 mm².
		double A_n = TimesFactor*A_g;
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, A_g, A_n);
			}
			return A_n;
		}
		/// <summary>
		/// Calulates directly welded brace area
		/// </summary>
		/// <param name="A_g">Gross area</param>
		/// <returns>Directly welded brace area</returns>
		public static double Calc(double A_g)
		{
		// The gross area is returned unchanged, and the step is still written to the report when
		// logging is active.
		double A_n = A_g;
			if (IsLogginActive())
			{
				WriteToLog(1.0, A_g, A_n);
			}
			return A_n;
		}
		#endregion
	}
}
