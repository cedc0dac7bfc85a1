/*
 * Computes a bolt group shear capacity as the bolt count n times the per-bolt resistance N_vb,
 * optionally scaled by a times factor. When logging is active, the step is logged under the V_MAX
 * symbol. Both Calc overloads compute first and then pass the result to WriteToLog, which chooses
 * the template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltGroupShearCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n, double N_vb, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.V_MAX),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.P__RAW_FACTORED_TENSILE_BOLT_RESISTANCE),
					n.ToSmartString(),
					N_vb.ToSmartString(DataType.BOLT_CAPACITY),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				}, "", EQuationPriority.Normal);
			}
			else
			{
				// This template has one fewer argument than the scaled one, so its indices run one
				// lower from {7}.
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.V_MAX),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.P__RAW_FACTORED_TENSILE_BOLT_RESISTANCE),
					n.ToSmartString(),
					N_vb.ToSmartString(DataType.BOLT_CAPACITY),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				}, "", EQuationPriority.Normal);
			}
		}

		public static double Calc(double TimesFactor, double n, double N_vb)
		{
			// Example: n 6 and N_vb 50 with factor 1.2 give 1.2 * 300 = 360. An n of zero gives
			// zero.
			double result = TimesFactor * (n * N_vb);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n, N_vb, result);
            }

			return result;
		}
		public static double Calc(double n, double N_vb)
		{
			double result = n * N_vb;
			if (IsLogginActive())
			{
				WriteToLog(1.0, n, N_vb, result);
            }
			return result;
		}
    }
}
