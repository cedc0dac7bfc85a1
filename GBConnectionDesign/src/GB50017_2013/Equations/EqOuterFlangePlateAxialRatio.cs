/*
 * Gives the fraction of the combined flange plate area held by the outer plates: A_of/(A_of +
 * A_if) when interior plates count, otherwise one, each optionally scaled. Condition only echoes
 * and logs the EffectiveInteriorPlates flag, leaving the choice between CalcTrue and CalcFalse to
 * the caller. Public methods compute first and log only when logging is active, and the factorless
 * overloads pass 1.0. The results mirror EqInnerFlangePlateAxialRatio: for the same areas and flag
 * the two ratios add to one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	public class EqOuterFlangePlateAxialRatio : EqEquation
	{
		/// <summary>
		/// Records the flag and the returned value, which are identical here.
		/// </summary>
		private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
				new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.EffectiveInteriorPlates), EffectiveInteriorPlates.ToString(), Convert.ToString(Result) }, "", EQuationPriority.High);
		}
		/// <summary>
		/// Takes the outer area first, matching CalcTrue here but opposite to the inner-ratio
		/// writer.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double A_of, double A_if, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_OuterFlange), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.A_of), Nomenclature.DisplayName(NomenclatureSymbol.A_if), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() }, "Reference", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_OuterFlange), Nomenclature.DisplayName(NomenclatureSymbol.A_of), Nomenclature.DisplayName(NomenclatureSymbol.A_if), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() }, "Reference", EQuationPriority.High);
			}
		}
		private static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_OuterFlange), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Reference", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 1", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_OuterFlange) }, "Reference", EQuationPriority.High);
			}
		}

		public static bool Condition(bool EffectiveInteriorPlates)
		{
			bool Result = EffectiveInteriorPlates;
			if (IsLogginActive()) WriteConditionToLog(EffectiveInteriorPlates, Result);
			return Result;
		}
		/// <summary>
		/// The outer area comes first, unlike in the inner-ratio class. Passing arguments in the
		/// inner order returns the inner share instead.
		/// </summary>
		public static double CalcTrue(double A_of, double A_if)
		{
			// Example: A_of = 3,000 and A_if = 2,000 give 0.6, the complement of the inner 0.4.
			// Both areas zero give NaN without an exception.
			double Result = (A_of / (A_of + A_if));
			if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(1.0, A_of, A_if, Result);
			return Result;
		}
		public static double CalcTrue(double TimesFactor, double A_of, double A_if)
		{
			double Result = TimesFactor * (A_of / (A_of + A_if));
			if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(TimesFactor, A_of, A_if, Result);
			return Result;
		}
		public static double CalcFalse()
		{
			// The ratio is one when interior plates are not counted. The writer receives 1.0 as
			// the factor.
			double Result = 1.0;
			if (IsLogginActive()) WriteCalcFalseToLog(1.0, Result);
			return Result;
		}
		public static double CalcFalse(double TimesFactor)
		{
			// TimesFactor * 1.0 equals the factor itself, so the returned and logged result is
			// just TimesFactor.
			double Result = TimesFactor * 1.0;
			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);
			return Result;
		}
	}
}
