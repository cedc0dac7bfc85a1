/*
 * Computes a bolt capacity for a soft flange plate as n·a_out/(0.65·(a_out + b_inner))·N_tb −
 * 4·M/D, optionally scaled by a times factor. When logging is active, it logs the expression at
 * High priority. Each Calc overload evaluates the expression before logging. WriteToLog chooses
 * between the scaled and unscaled templates through MustApplyTimesFactor, and both templates
 * repeat a_out in the numerator and the denominator.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltSoftFlangePlateCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n, double a_out, double b_inner, double N_tb, double M, double D, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Index {9} is used twice, so a_out is shown both in the numerator and inside the
				// 0.65 bracket. The constants 0.65 and 4 are written literally and must match
				// Calc.
				AddEquationToLog("{6} = {7} * ({8}*{9}/(0.65*({9} + {10}))*{11} - 4*{12}/{13}) = {7} * ({14}*{15}/(0.65*({15} + {16}))*{17} - 4*{18}/{19}) = {5}{20}{5}", new string[21]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.RESISTANST_FACTOR_FOR_BOLTED_CONNECTION_FAILURE_MODE_NO_3_R_I),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.A_OUT),
					Nomenclature.DisplayName(Nomenclature.B_INNER),
					Nomenclature.DisplayName(Nomenclature.N_TB),
					Nomenclature.DisplayName(Nomenclature.M),
					Nomenclature.DisplayName(Nomenclature.D_UPPER),
					n.ToSmartString(),
					a_out.ToSmartString(DataType.BOX_WIDTH),
					b_inner.ToSmartString(DataType.BOX_WIDTH),
					N_tb.ToSmartString(DataType.BOLT_CAPACITY),
					M.ToSmartString(DataType.Moment),
					D.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				},"DLT 7.3.8-2", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}/(0.65*({8} + {9}))*{10} - 4*{11}/{12} = {13}*{14}/(0.65*({14} + {15}))*{16} - 4*{17}/{18} = {5}{19}{5}", new string[20]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.RESISTANST_FACTOR_FOR_BOLTED_CONNECTION_FAILURE_MODE_NO_3_R_I),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.A_OUT),
					Nomenclature.DisplayName(Nomenclature.B_INNER),
					Nomenclature.DisplayName(Nomenclature.N_TB),
					Nomenclature.DisplayName(Nomenclature.M),
					Nomenclature.DisplayName(Nomenclature.D_UPPER),
					n.ToSmartString(),
					a_out.ToSmartString(DataType.BOX_WIDTH),
					b_inner.ToSmartString(DataType.BOX_WIDTH),
					N_tb.ToSmartString(DataType.BOLT_CAPACITY),
					M.ToSmartString(DataType.Moment),
					D.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				},"DLT 7.3.8-2", EQuationPriority.High);
			}
        }


		public static double Calc(double TimesFactor, double n, double a_out, double b_inner, double N_tb, double M, double D)
		{
			// The expression evaluates as ((n*a_out)/(0.65*(a_out+b_inner)))*N_tb, and 4*M/D is
			// then subtracted. Example: n 2, a_out 40, b_inner 60, N_tb 100, M 500 and D 400 give
			// 80/65*100 ≈ 123.08 minus 5, which is about 118.08. A D of zero, or a_out + b_inner
			// of zero, produces an infinite or NaN double, and a large M can drive the result
			// below zero.
			double result = TimesFactor * (n * a_out / (0.65 * (a_out + b_inner)) * N_tb - 4.0 * M / D);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n, a_out, b_inner, N_tb, M, D, result);
            }

			return result;
		}

		public static double Calc(double n, double a_out, double b_inner, double N_tb, double M, double D)
		{
			double result = n * a_out / (0.65 * (a_out + b_inner)) * N_tb - 4.0 * M / D;
			if (IsLogginActive())
			{
				// Passing 1.0 returns the unscaled expression, and the choice of template is left
				// to WriteToLog.
				WriteToLog(1.0, n, a_out, b_inner, N_tb, M, D, result);
            }

            return result;
		}
	}
}
