/*
 * Computes a design shear strength as V_n / gamma_m0, optionally scaled, and logs the substituted
 * formula at Optional priority when logging is active. V_n and the result are logged as forces,
 * and gamma_m0 is logged as a plain number.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqCrossSectionDesignShearStrength : EqEquation
	{
		/// <summary>
		/// The scaled template wraps the division in brackets after the factor. The unscaled one
		/// prints the bare quotient.
		/// </summary>
		static void WriteToLog(double TimesFactor, double V_n, double gamma_m0, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(330),
				TimesFactor.ToSmartString(DataType.None),
				Nomenclature.DisplayName(348),
				Nomenclature.DisplayName(148),
				V_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				gamma_m0.ToSmartString(DataType.None),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "Cl. 8.4", EQuationPriority.Optional);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(330),
				Nomenclature.DisplayName(348),
				Nomenclature.DisplayName(148),
				V_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				gamma_m0.ToSmartString(DataType.None),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "Cl. 8.4", EQuationPriority.Optional);
			}
		}
		/// <summary>
		/// Example: V_n = 500,000 and gamma_m0 = 1.1 give ≈ 454,545.5. A gamma_m0 of zero produces
		/// infinity or NaN under double arithmetic instead of throwing.
		/// </summary>
		public static double Calc(double TimesFactor, double V_n, double gamma_m0)
		{
			double pseudoResult = TimesFactor * (V_n / gamma_m0);
			if (EqEquation.IsLogginActive())
			{
				EqCrossSectionDesignShearStrength.WriteToLog(TimesFactor, V_n, gamma_m0, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Unscaled overload. It logs with a factor of 1.
		/// </summary>
		public static double Calc(double V_n, double gamma_m0)
		{
			double pseudoResult = V_n / gamma_m0;
			if (EqEquation.IsLogginActive())
			{
				EqCrossSectionDesignShearStrength.WriteToLog(1, V_n, gamma_m0, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
