/*
 * Gives the fraction of the combined flange plate area held by the inner plates: A_if/(A_of +
 * A_if) when interior plates count, otherwise zero, each optionally scaled by a factor. Condition
 * only echoes and logs the EffectiveInteriorPlates flag, so the choice between CalcTrue and
 * CalcFalse rests with the caller. Each public method computes first and logs only when logging is
 * active, and the factorless overloads pass 1.0 to the shared writers.
 * EqOuterFlangePlateAxialRatio computes the complement, so for the same areas and flag the two
 * ratios add to one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	public class EqInnerFlangePlateAxialRatio : EqEquation
	{
		/// <summary>
		/// Records the flag and the returned value, which are always the same bool here.
		/// </summary>
		private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
				new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.EffectiveInteriorPlates), EffectiveInteriorPlates.ToString(), Convert.ToString(Result) }, "", EQuationPriority.High);
		}
		/// <summary>
		/// Takes the inner area before the outer one, matching CalcTrue in this class.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double A_if, double A_of, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/({9} + {8})) = {7} * ({10}/({11} + {10})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_InnerFlange), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NomenclatureSymbol.A_if), Nomenclature.DisplayName(NomenclatureSymbol.A_of), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() }, "Reference", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}/({8} + {7}) = {9}/({10} + {9}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_InnerFlange), Nomenclature.DisplayName(NomenclatureSymbol.A_if), Nomenclature.DisplayName(NomenclatureSymbol.A_of), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() }, "Reference", EQuationPriority.High);
			}
		}
		private static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_InnerFlange), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Reference", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 0", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureSymbol.Ratio_InnerFlange) }, "Reference", EQuationPriority.High);
			}
		}

		public static bool Condition(bool EffectiveInteriorPlates)
		{
			bool Result = EffectiveInteriorPlates;
			if (IsLogginActive()) WriteConditionToLog(EffectiveInteriorPlates, Result);
			return Result;
		}
		/// <summary>
		/// The inner area comes first. The outer-ratio class takes the outer area first, so copying
		/// a call between the two classes without swapping arguments returns the other share.
		/// </summary>
		public static double CalcTrue(double A_if, double A_of)
		{
			// Example: A_if = 2,000 and A_of = 3,000 give 2,000/5,000 = 0.4. With both areas zero,
			// the double division yields NaN rather than throwing.
			double Result = (A_if /(A_of + A_if));
			if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(1.0, A_if, A_of, Result);
			return Result;
		}
		public static double CalcTrue(double TimesFactor, double A_if, double A_of)
		{
			double Result = TimesFactor * (A_if / (A_of + A_if));
			if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(TimesFactor, A_if, A_of,Result);
			return Result;
		}
		/// <summary>
		/// This is a fixed zero for the case where interior plates are not counted. The writer
		/// still receives 1.0 as the factor.
		/// </summary>
		public static double CalcFalse()
		{
			double Result =  0.0;
			if (IsLogginActive()) WriteCalcFalseToLog(1.0, Result);
			return Result;
		}
		public static double CalcFalse(double TimesFactor)
		{
			// Multiplying by 0.0 gives NaN, not zero, when TimesFactor is NaN or infinite.
			double Result = TimesFactor * 0.0; 
			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);
			return Result;
		}
	}
}
