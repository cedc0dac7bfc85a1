/*
 * Computes a compressive stress as M_Ed/W_el + N_Ed/A, capped at f_y, optionally scaled, and logs
 * the substituted formula when logging is active. Both overloads build a two-element array and
 * take its minimum via MathEx.Min. Symbol names come from NomenclatureMEP rather than
 * Nomenclature.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqCompressionStressInColumnWeb : EqEquation
	{
		/// <summary>
		/// The template prints the cap as Min(…, f_y), matching the array passed to MathEx.Min in
		/// Calc. Moment, section modulus, force, area and stress each get their own unit type.
		/// </summary>
		static void WriteToLog(double TimesFactor, double M_Ed, double W_el, double N_Ed, double A, double f_y, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * (Min({8}/{9} + {10}/{11}, {12})) = {7} * (Min({13}/{14} + {15}/{16}, {17})) = {5}{18}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMEP.DisplayName(98),
				TimesFactor.ToSmartString(DataType.None),
				NomenclatureMEP.DisplayName(100),
				NomenclatureMEP.DisplayName(102),
				NomenclatureMEP.DisplayName(101),
				NomenclatureMEP.DisplayName(103),
				NomenclatureMEP.DisplayName(38),
				M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
				W_el.ToSmartString(DataType.Section, "{2}[", "]{2}"),
				N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				}, "SCI P398 pg.20", EQuationPriority.TooLow);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = Min({7}/{8} + {9}/{10}, {11}) = Min({12}/{13} + {14}/{15}, {16}) = {5}{17}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMEP.DisplayName(98),
				NomenclatureMEP.DisplayName(100),
				NomenclatureMEP.DisplayName(102),
				NomenclatureMEP.DisplayName(101),
				NomenclatureMEP.DisplayName(103),
				NomenclatureMEP.DisplayName(38),
				M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
				W_el.ToSmartString(DataType.Section, "{2}[", "]{2}"),
				N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				}, "SCI P398 pg.20", EQuationPriority.TooLow);
			}
		}
		/// <summary>
		/// TimesFactor multiplies the value after the minimum is taken, so a factor above 1 can
		/// push the result past f_y.
		/// </summary>
		public static double Calc(double TimesFactor, double M_Ed, double W_el, double N_Ed, double A, double f_y)
		{
			// Example: M_Ed=50e6, W_el=500e3 gives 100, and N_Ed=200e3, A=10,000 gives 20. The sum
			// is 120; with f_y=250 the result stays 120. If the sum were 300, the result would be
			// 250.
			double pseudoResult = TimesFactor * MathEx.Min(new double[]
			{
				M_Ed / W_el + N_Ed / A,
				f_y
			});
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStressInColumnWeb.WriteToLog(TimesFactor, M_Ed, W_el, N_Ed, A, f_y, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Unscaled overload. The result never exceeds f_y, and it logs with a factor of 1.
		/// </summary>
		public static double Calc(double M_Ed, double W_el, double N_Ed, double A, double f_y)
		{
			double pseudoResult = MathEx.Min(new double[]
			{
				M_Ed / W_el + N_Ed / A,
				f_y
			});
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStressInColumnWeb.WriteToLog(1, M_Ed, W_el, N_Ed, A, f_y, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
