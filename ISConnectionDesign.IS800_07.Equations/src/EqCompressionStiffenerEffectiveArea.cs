/*
 * Computes an effective area as b_effcwc·t_wc + 2·b_sg·t_s, optionally scaled by a multiplier, and
 * logs the substituted formula when logging is active. Unlike the cross-sectional variant, nothing
 * is subtracted from b_sg, and the parameters come in a different order, with b_effcwc first.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqCompressionStiffenerEffectiveArea : EqEquation
	{
		/// <summary>
		/// Slots 0–5 of the array are fixed markers; later slots hold symbol names and then values.
		/// The template indices must stay aligned with this array and with the expression in Calc.
		/// </summary>
		static void WriteToLog(double TimesFactor, double b_effcwc, double t_wc, double b_sg, double t_s, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// With a factor, the factor occupies slot 7, so the symbol and value indices start
				// one higher than in the unscaled template.
				EqEquation.AddEquationToLog(@"{6} = {7} * ({8}*{9} + 2.0*{10}*{11}) = {7} * ({12}*{13} + 2.0*{14}*{15}) = {5}{16}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(18),
				TimesFactor.ToSmartString(DataType.None),
				Nomenclature.DisplayName(42),
				Nomenclature.DisplayName(324),
				Nomenclature.DisplayName(50),
				Nomenclature.DisplayName(321),
				b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "Cl. 8.7.1.5", EQuationPriority.TooLow);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = {7}*{8} + 2.0*{9}*{10} = {11}*{12} + 2.0*{13}*{14} = {5}{15}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(18),
				Nomenclature.DisplayName(42),
				Nomenclature.DisplayName(324),
				Nomenclature.DisplayName(50),
				Nomenclature.DisplayName(321),
				b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "Cl. 8.7.1.5", EQuationPriority.TooLow);
			}
		}
		/// <summary>
		/// Example: b_effcwc=150, t_wc=8, b_sg=100, t_s=10 gives 1200 + 2000 = 3200. A TimesFactor
		/// of 2 doubles this to 6400.
		/// </summary>
		public static double Calc(double TimesFactor, double b_effcwc, double t_wc, double b_sg, double t_s)
		{
			double pseudoResult = TimesFactor * (b_effcwc * t_wc + 2 * b_sg * t_s);
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStiffenerEffectiveArea.WriteToLog(TimesFactor, b_effcwc, t_wc, b_sg, t_s, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Same expression with no scaling. It passes 1 to WriteToLog, and the template chosen
		/// depends on MustApplyTimesFactor(1).
		/// </summary>
		public static double Calc(double b_effcwc, double t_wc, double b_sg, double t_s)
		{
			double pseudoResult = b_effcwc * t_wc + 2 * b_sg * t_s;
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStiffenerEffectiveArea.WriteToLog(1, b_effcwc, t_wc, b_sg, t_s, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
