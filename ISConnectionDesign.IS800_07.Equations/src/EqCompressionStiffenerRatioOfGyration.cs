/*
 * Computes a radius of gyration as the square root of I_s / A_seff, optionally scaled, and logs
 * the substituted formula when logging is active. I_s and A_seff match the outputs of the
 * stiffener inertia and effective-area equations.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqCompressionStiffenerRatioOfGyration : EqEquation
	{
		/// <summary>
		/// The square root appears in the log as 0.5 between slot 1 markers. The result is
		/// formatted as a length, and the inputs as a moment of inertia and an area.
		/// </summary>
		static void WriteToLog(double TimesFactor, double I_s, double A_seff, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * (({8}/{9}){1}0.5{1}) = {7} * (({10}/{11}){1}0.5{1}) = {5}{12}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(287),
				TimesFactor.ToSmartString(DataType.None),
				Nomenclature.DisplayName(166),
				Nomenclature.DisplayName(18),
				I_s.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
				A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "SCI P398 p.32", EQuationPriority.TooLow);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = ({7}/{8}){1}0.5{1} = ({9}/{10}){1}0.5{1} = {5}{11}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(287),
				Nomenclature.DisplayName(166),
				Nomenclature.DisplayName(18),
				I_s.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
				A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "SCI P398 p.32", EQuationPriority.TooLow);
			}
		}
		/// <summary>
		/// Example: I_s ≈ 6,673,066.7 and A_seff = 3200 give √2085.3 ≈ 45.67. A zero A_seff yields
		/// infinity or NaN under double arithmetic rather than an exception, and a negative ratio
		/// yields NaN.
		/// </summary>
		public static double Calc(double TimesFactor, double I_s, double A_seff)
		{
			double pseudoResult = TimesFactor * Math.Pow(I_s / A_seff, 0.5);
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStiffenerRatioOfGyration.WriteToLog(TimesFactor, I_s, A_seff, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Unscaled overload. It logs with a factor of 1.
		/// </summary>
		public static double Calc(double I_s, double A_seff)
		{
			double pseudoResult = Math.Pow(I_s / A_seff, 0.5);
			if (EqEquation.IsLogginActive())
			{
				EqCompressionStiffenerRatioOfGyration.WriteToLog(1, I_s, A_seff, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
