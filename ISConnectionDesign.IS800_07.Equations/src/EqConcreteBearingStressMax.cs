/*
 * Computes a bearing stress limit as 0.65·f_ck·√AreaRatio / gamma_m1, optionally scaled, and logs
 * the substituted formula when logging is active. Its log entries use Optional priority, unlike
 * most equations here, which use TooLow.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqConcreteBearingStressMax : EqEquation
	{
		/// <summary>
		/// AreaRatio and gamma_m1 are logged without units. The square root appears as the exponent
		/// 1/2 wrapped in slot 1 markers.
		/// </summary>
		static void WriteToLog(double TimesFactor, double f_ck, double AreaRatio, double gamma_m1, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * (0.65*{8}*({9}){1}1/2{1}/{10}) = {7} * (0.65*{11}*({12}){1}1/2{1}/{13}) = {5}{14}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(26),
				TimesFactor.ToSmartString(DataType.None),
				NomenclatureBasePlate.DisplayName(23),
				NomenclatureBasePlate.DisplayName(6),
				NomenclatureBasePlate.DisplayName(33),
				f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				AreaRatio.ToSmartString(DataType.None),
				gamma_m1.ToSmartString(DataType.None),
				Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				}, "IS 456 Cl. 34.4", EQuationPriority.Optional);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = 0.65*{7}*({8}){1}1/2{1}/{9} = 0.65*{10}*({11}){1}1/2{1}/{12} = {5}{13}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(26),
				NomenclatureBasePlate.DisplayName(23),
				NomenclatureBasePlate.DisplayName(6),
				NomenclatureBasePlate.DisplayName(33),
				f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				AreaRatio.ToSmartString(DataType.None),
				gamma_m1.ToSmartString(DataType.None),
				Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				}, "IS 456 Cl. 34.4", EQuationPriority.Optional);
			}
		}
		/// <summary>
		/// Example: f_ck=25, AreaRatio=4, gamma_m1=1.5 gives 0.65·25·2 / 1.5 ≈ 21.67. AreaRatio is
		/// used as given with no upper bound applied, and a negative ratio yields NaN from
		/// Math.Sqrt.
		/// </summary>
		public static double Calc(double TimesFactor, double f_ck, double AreaRatio, double gamma_m1)
		{
			double pseudoResult = TimesFactor * (0.65 * f_ck * Math.Sqrt(AreaRatio) / gamma_m1);
			if (EqEquation.IsLogginActive())
			{
				EqConcreteBearingStressMax.WriteToLog(TimesFactor, f_ck, AreaRatio, gamma_m1, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Unscaled overload. It logs with a factor of 1.
		/// </summary>
		public static double Calc(double f_ck, double AreaRatio, double gamma_m1)
		{
			double pseudoResult = 0.65 * f_ck * Math.Sqrt(AreaRatio) / gamma_m1;
			if (EqEquation.IsLogginActive())
			{
				EqConcreteBearingStressMax.WriteToLog(1, f_ck, AreaRatio, gamma_m1, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
