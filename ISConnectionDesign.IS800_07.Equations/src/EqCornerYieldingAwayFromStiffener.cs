/*
 * Computes a length as 2·m + 0.625·e + e_1, optionally scaled, and logs the substituted formula
 * with NomenclatureMEP symbols when logging is active. All inputs and the result are lengths, and
 * the log entry carries its table reference string.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqCornerYieldingAwayFromStiffener : EqEquation
	{
		/// <summary>
		/// The template text hard-codes the coefficients 2.0 and 0.625. They must be kept in step
		/// with the arithmetic in Calc, or the log will show a formula different from the one
		/// computed.
		/// </summary>
		static void WriteToLog(double TimesFactor, double m, double e, double e_1, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * (2.0*{8} + 0.625*{9} + {10}) = {7} * (2.0*{11} + 0.625*{12} + {13}) = {5}{14}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMEP.DisplayName(54),
				TimesFactor.ToSmartString(DataType.None),
				NomenclatureMEP.DisplayName(56),
				NomenclatureMEP.DisplayName(16),
				NomenclatureMEP.DisplayName(17),
				m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "[EC3-8] Tables 6.4, 6.5", EQuationPriority.TooLow);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = 2.0*{7} + 0.625*{8} + {9} = 2.0*{10} + 0.625*{11} + {12} = {5}{13}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMEP.DisplayName(54),
				NomenclatureMEP.DisplayName(56),
				NomenclatureMEP.DisplayName(16),
				NomenclatureMEP.DisplayName(17),
				m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "[EC3-8] Tables 6.4, 6.5", EQuationPriority.TooLow);
			}
		}
		/// <summary>
		/// Example: m=40, e=50, e_1=60 gives 80 + 31.25 + 60 = 171.25. TimesFactor multiplies the
		/// whole sum.
		/// </summary>
		public static double Calc(double TimesFactor, double m, double e, double e_1)
		{
			double pseudoResult = TimesFactor * (2 * m + 0.625 * e + e_1);
			if (EqEquation.IsLogginActive())
			{
				EqCornerYieldingAwayFromStiffener.WriteToLog(TimesFactor, m, e, e_1, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Unscaled overload. It logs with a factor of 1.
		/// </summary>
		public static double Calc(double m, double e, double e_1)
		{
			double pseudoResult = 2 * m + 0.625 * e + e_1;
			if (EqEquation.IsLogginActive())
			{
				EqCornerYieldingAwayFromStiffener.WriteToLog(1, m, e, e_1, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
