/*
 * Multiplies a reduction coefficient by a bolt resistance, optionally scales the product by a
 * times factor, and records the step as a formatted equation when logging is active. Each Calc
 * overload computes the value first and then hands the inputs and result to WriteToLog. WriteToLog
 * picks one of two templates based on MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltFactoredNvb : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double ReductionCeofficient, double N_vb, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				// In this template the factor appears outside the parentheses on both sides: first
				// with symbol names, then with numbers. The six leading marker strings fill {0} to
				// {5}, and the entries after them fill {6} to {12} in order.
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.P__RAW_FACTORED_TENSILE_BOLT_RESISTANCE),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(Nomenclature.ETA),
					Nomenclature.DisplayName(Nomenclature.P__RAW_FACTORED_TENSILE_BOLT_RESISTANCE),
					ReductionCeofficient.ToSmartString(),
					N_vb.ToSmartString(DataType.BOLT_CAPACITY),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				}, "", EQuationPriority.Normal);
			}
			else
			{
				// Without the factor there is one fewer argument, so every index from {7} upward
				// shifts down by one compared with the scaled template.
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.P__RAW_FACTORED_TENSILE_BOLT_RESISTANCE),
					Nomenclature.DisplayName(Nomenclature.ETA),
					Nomenclature.DisplayName(Nomenclature.P__RAW_FACTORED_TENSILE_BOLT_RESISTANCE),
					ReductionCeofficient.ToSmartString(),
					N_vb.ToSmartString(DataType.BOLT_CAPACITY),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				}, "", EQuationPriority.Normal);
			}
        }


		public static double Calc(double TimesFactor, double ReductionCeofficient, double N_vb)
        {
			// Example: TimesFactor 1.1, coefficient 0.9 and N_vb 100 give 1.1 * (0.9 * 100) = 99.
			double result = TimesFactor*(ReductionCeofficient * N_vb);
			if (IsLogginActive())
			{
			    WriteToLog(TimesFactor, ReductionCeofficient, N_vb, result);
            }

			return result;
		}

		public static double Calc(double ReductionCeofficient, double N_vb)
		{
			double result = ReductionCeofficient * N_vb;
			if (IsLogginActive())
			{
				// Passing 1.0 leaves the result unchanged, and MustApplyTimesFactor decides which
				// template is written.
				WriteToLog(1.0, ReductionCeofficient, N_vb, result);
			}

			return result;
		}
    }
}
