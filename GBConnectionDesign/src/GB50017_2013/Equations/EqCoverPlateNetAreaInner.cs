using ConnectionDesignFramework.Design;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Calulates inner cover plate right net area
	/// </summary>
	public class EqCoverPlateNetAreaInner : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes to log calulation of the inner cover plate right net area
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="t">Thickness</param>
		/// <param name="b_p">Plate width</param>
		/// <param name="n_1">Bolt number in plate</param>
		/// <param name="d_0">Boltr hole diameter</param>
		/// <param name="Result">Area result</param>
		private static void WriteToLog(double TimesFactor, double t, double b_p, double n_1, double d_0, double Result)
		{
			// Chooses between the factored and plain report forms. Both print the same net-area
			// formula that Calc uses.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(023), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(193), Nomenclature.DisplayName(029), Nomenclature.DisplayName(154), Nomenclature.DisplayName(069), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
			else
			{
				// n_1 is formatted as unitless, while the other inputs carry length units.
				AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(023), Nomenclature.DisplayName(193), Nomenclature.DisplayName(029), Nomenclature.DisplayName(154), Nomenclature.DisplayName(069), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "", EQuationPriority.High);
			}
		}
		/// <summary>
		/// Calulates inner cover plate right net area
		/// </summary>
		/// <param name="TimesFactor">Factor</param>
		/// <param name="t">Thickness</param>
		/// <param name="b_p">Plate width</param>
		/// <param name="n_1">Bolt number in plate</param>
		/// <param name="d_0">Boltr hole diameter</param>
		/// <returns>Coverplate Net area</returns>
		public static double Calc(double TimesFactor, double t, double b_p, double n_1, double d_0)
		{
		// Hole count times hole diameter is taken off the full width before multiplying by
		// thickness. Example: t 10 mm, b_p 200 mm, n_1 2 and d_0 22 mm give 10*(200 - 44) = 1560
		// mm². If n_1*d_0 exceeds b_p, the area goes negative and is returned as is.
		double A_cpn = TimesFactor*(t*(b_p - n_1*d_0));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, b_p, n_1, d_0, A_cpn);
			}
			return A_cpn;
		}
		/// <summary>
		/// Calulates inner cover plate right net area
		/// </summary>
		/// <param name="t">Thickness</param>
		/// <param name="b_p">Plate width</param>
		/// <param name="n_1">Bolt number in plate</param>
		/// <param name="d_0">Boltr hole diameter</param>
		/// <returns>Coverplate Net area</returns>
		public static double Calc(double t, double b_p, double n_1, double d_0)
		{
		double A_cpn = t*(b_p - n_1*d_0);
			if (IsLogginActive())
			{
				// 1.0 stands for no factor, so the report shows the plain formula and result.
				WriteToLog(1.0, t, b_p, n_1, d_0, A_cpn);
			}
			return A_cpn;
		}
		#endregion
	}
}
