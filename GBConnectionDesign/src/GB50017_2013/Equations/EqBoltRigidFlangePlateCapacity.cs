/*
 * Computes a bolt capacity for a rigid flange plate as n·N_tb − n·M·Y_max/Y_i, optionally scaled
 * by a times factor. When logging is active, it logs the expression at High priority with a
 * reference tag. Both Calc overloads evaluate first and then call WriteToLog, which switches
 * templates via MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltRigidFlangePlateCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n, double N_tb, double M, double Y_max, double Y_i, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Index {8} (and {13} for its value) is reused in both terms because n multiplies
				// both N_tb and the moment term.
				AddEquationToLog("{6} = {7} * ({8}*{9} - {8}*{10}*{11}/{12}) = {7} * ({13}*{14} - {13}*{15}*{16}/{17}) = {5}{18}{5}", new string[19]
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
					Nomenclature.DisplayName(Nomenclature.N_TB),
					Nomenclature.DisplayName(Nomenclature.M),
					Nomenclature.DisplayName(Nomenclature.Y_1_MAX),
					Nomenclature.DisplayName(Nomenclature.Y_T_I),
					n.ToSmartString(),
					N_tb.ToSmartString(DataType.BOLT_CAPACITY),
					M.ToSmartString(DataType.Moment),
					Y_max.ToSmartString(DataType.BOX_WIDTH),
					Y_i.ToSmartString(DataType.CAPACITY),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				},"DLT 7.3.8-2", EQuationPriority.High);
			}
			else
			{
				// Y_i is formatted with the CAPACITY data type, while Y_max uses BOX_WIDTH.
				AddEquationToLog("{6} = {7}*{8} - {7}*{9}*{10}/{11} = {12}*{13} - {12}*{14}*{15}/{16} = {5}{17}{5}", new string[18]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.RESISTANST_FACTOR_FOR_BOLTED_CONNECTION_FAILURE_MODE_NO_3_R_I),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.N_TB),
					Nomenclature.DisplayName(Nomenclature.M),
					Nomenclature.DisplayName(Nomenclature.Y_1_MAX),
					Nomenclature.DisplayName(Nomenclature.Y_T_I),
					n.ToSmartString(),
					N_tb.ToSmartString(DataType.BOLT_CAPACITY),
					M.ToSmartString(DataType.Moment),
					Y_max.ToSmartString(DataType.BOX_WIDTH),
					Y_i.ToSmartString(DataType.CAPACITY),
					Result.ToSmartString(DataType.BOLT_CAPACITY)
				},"DLT 7.3.8-2", EQuationPriority.High);
			}
		}


		public static double Calc(double TimesFactor, double n, double N_tb, double M, double Y_max, double Y_i)
        {
            // The expression evaluates left to right as ((n*M)*Y_max)/Y_i. Example: n 2, N_tb 100,
            // M 1000, Y_max 200 and Y_i 4000 give 200 − 100 = 100. A Y_i of zero yields an
            // infinite or NaN double rather than an exception.
            double result = TimesFactor * (n * N_tb - n * M * Y_max / Y_i);
            if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n, N_tb, M, Y_max, Y_i, result);
            }

            return result;
        }
		public static double Calc(double n, double N_tb, double M, double Y_max, double Y_i)
		{
			double result = n * N_tb - n * M * Y_max / Y_i;
			if (IsLogginActive())
			{
				// Using 1.0 keeps the result equal to the unscaled expression.
				WriteToLog(1.0, n, N_tb, M, Y_max, Y_i, result);
            }

			return result;
		}
	}
}
