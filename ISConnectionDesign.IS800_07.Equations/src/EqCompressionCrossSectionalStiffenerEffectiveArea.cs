/*
 * Computes an effective area as 2·(b_sg − cc)·t_s + t_wc·b_effcwc, optionally scaled by a
 * multiplier, and records the worked formula in the equation log. Each Calc overload evaluates the
 * expression first. Only when EqEquation.IsLogginActive returns true does it pass the inputs and
 * the result to WriteToLog, which picks a template and tags the entry with the clause string.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqCompressionCrossSectionalStiffenerEffectiveArea : EqEquation
	{
		/// <summary>
		/// Formats the log entry. Template indices point into the string array: slots 0–5 are fixed
		/// markers, the next slots are display names and the rest are formatted values. Reordering
		/// the array without renumbering the template puts the wrong values in the printed
		/// equation.
		/// </summary>
		static void WriteToLog(double TimesFactor, double b_sg, double cc, double t_s, double t_wc, double b_effcwc, double Result)
		{
			// The scaled template inserts the factor at slot 7, which shifts every later index up
			// by one compared with the unscaled template below.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * (2.0*({8} - {9})*{10} + {11}*{12}) = {7} * (2.0*({13} - {14})*{15} + {16}*{17}) = {5}{18}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(18),
				TimesFactor.ToSmartString(DataType.None),
				Nomenclature.DisplayName(50),
				Nomenclature.DisplayName(69),
				Nomenclature.DisplayName(321),
				Nomenclature.DisplayName(324),
				Nomenclature.DisplayName(42),
				b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "Cl. 8.7.1.5", EQuationPriority.TooLow);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = 2.0*({7} - {8})*{9} + {10}*{11} = 2.0*({12} - {13})*{14} + {15}*{16} = {5}{17}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(18),
				Nomenclature.DisplayName(50),
				Nomenclature.DisplayName(69),
				Nomenclature.DisplayName(321),
				Nomenclature.DisplayName(324),
				Nomenclature.DisplayName(42),
				b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "Cl. 8.7.1.5", EQuationPriority.TooLow);
			}
		}
		/// <summary>
		/// Example: b_sg=100, cc=20, t_s=10, t_wc=8, b_effcwc=150 gives 2·80·10 + 8·150 = 1600 +
		/// 1200 = 2800. A TimesFactor of 0.5 halves the whole bracket to 1400.
		/// </summary>
		public static double Calc(double TimesFactor, double b_sg, double cc, double t_s, double t_wc, double b_effcwc)
		{
			double pseudoResult = TimesFactor * (2 * (b_sg - cc) * t_s + t_wc * b_effcwc);
			if (EqEquation.IsLogginActive())
			{
				EqCompressionCrossSectionalStiffenerEffectiveArea.WriteToLog(TimesFactor, b_sg, cc, t_s, t_wc, b_effcwc, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Passes 1 as the factor to WriteToLog, so the template used depends on what
		/// MustApplyTimesFactor returns for 1.
		/// </summary>
		public static double Calc(double b_sg, double cc, double t_s, double t_wc, double b_effcwc)
		{
			// If cc exceeds b_sg, the first term goes negative and reduces the area; nothing here
			// clamps it.
			double pseudoResult = 2 * (b_sg - cc) * t_s + t_wc * b_effcwc;
			if (EqEquation.IsLogginActive())
			{
				EqCompressionCrossSectionalStiffenerEffectiveArea.WriteToLog(1, b_sg, cc, t_s, t_wc, b_effcwc, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
