/*
 * Computes a second moment of area as t_s·(2·b_sg)³/12 + b_effcwc·t_wc³/12, optionally scaled, and
 * logs the substituted formula when logging is active. The inputs are the same quantities the
 * effective-area equations take, so callers can feed this result and such an area into the
 * radius-of-gyration equation. The log entry carries an empty reference string.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqCompressionStiffenerInertia : EqEquation
	{
		/// <summary>
		/// The template writes each cube as the base followed by 3.0 wrapped in the slot 1 marker.
		/// If the exponent in Calc changes, this text must change with it. The result is formatted
		/// as a moment of inertia.
		/// </summary>
		static void WriteToLog(double TimesFactor, double t_s, double b_sg, double b_effcwc, double t_wc, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * (({8}*(2.0*{9}){1}3.0{1}/12.0) + ({10}*({11}){1}3.0{1}/12.0)) = {7} * (({12}*(2.0*{13}){1}3.0{1}/12.0) + ({14}*({15}){1}3.0{1}/12.0)) = {5}{16}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(166),
				TimesFactor.ToSmartString(DataType.None),
				Nomenclature.DisplayName(321),
				Nomenclature.DisplayName(50),
				Nomenclature.DisplayName(42),
				Nomenclature.DisplayName(324),
				t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")
				}, "", EQuationPriority.TooLow);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = ({7}*(2.0*{8}){1}3.0{1}/12.0) + ({9}*({10}){1}3.0{1}/12.0) = ({11}*(2.0*{12}){1}3.0{1}/12.0) + ({13}*({14}){1}3.0{1}/12.0) = {5}{15}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(166),
				Nomenclature.DisplayName(321),
				Nomenclature.DisplayName(50),
				Nomenclature.DisplayName(42),
				Nomenclature.DisplayName(324),
				t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")
				}, "", EQuationPriority.TooLow);
			}
		}
		/// <summary>
		/// Example: t_s=10, b_sg=100 gives 10·200³/12 ≈ 6,666,666.7. b_effcwc=150, t_wc=8 gives
		/// 150·512/12 = 6400. The total is ≈ 6,673,066.7, and TimesFactor multiplies the sum.
		/// </summary>
		public static double Calc(double TimesFactor, double t_s, double b_sg, double b_effcwc, double t_wc)
		{
			// b_sg is doubled before cubing, so doubling b_sg multiplies the first term by eight,
			// not two.
			double pseudoResult = TimesFactor * (t_s * Math.Pow(2 * b_sg, 3) / 12 + b_effcwc * Math.Pow(t_wc, 3) / 12);
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStiffenerInertia.WriteToLog(TimesFactor, t_s, b_sg, b_effcwc, t_wc, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Unscaled overload. It logs with a factor of 1.
		/// </summary>
		public static double Calc(double t_s, double b_sg, double b_effcwc, double t_wc)
		{
			double pseudoResult = t_s * Math.Pow(2 * b_sg, 3) / 12 + b_effcwc * Math.Pow(t_wc, 3) / 12;
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStiffenerInertia.WriteToLog(1, t_s, b_sg, b_effcwc, t_wc, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
