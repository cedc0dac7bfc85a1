/*
 * Computes a bolt group moment capacity as 0.75 · n_f · n · A_e · f_u · (H_s − t_f), optionally
 * scaled by a times factor. When logging is active, it logs the expression with both symbols and
 * values. Each Calc overload evaluates the product before logging. WriteToLog selects the scaled
 * or unscaled template through MustApplyTimesFactor, and both templates carry the same reference
 * tag and Normal priority.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltGroupMaxShearMomentCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n_f, double n, double A_e, double f_u, double H_s, double t_f, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The constant 0.75 is written literally into both templates, so changing it in
				// Calc also means editing the two strings to keep the log matching the number.
				AddEquationToLog("{6} = {7} * (0.75*{8}*{9}*{10}*{11}*({12} - {13})) = {7} * (0.75*{14}*{15}*{16}*{17}*({18} - {19})) = {5}{20}{5}", new string[21]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.M),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(Nomenclature.N_F),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.A_E),
					Nomenclature.DisplayName(Nomenclature.F_U),
					Nomenclature.DisplayName(Nomenclature.H_S),
					Nomenclature.DisplayName(Nomenclature.T_F),
					n_f.ToSmartString(),
					n.ToSmartString(),
					A_e.ToSmartString(DataType.CAPACITY),
					f_u.ToSmartString(DataType.YIELD_STRENGTH),
					H_s.ToSmartString(DataType.BOX_WIDTH),
					t_f.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.Moment)
				}, "R-JDSC", EQuationPriority.Normal);
			}
			else
			{
				AddEquationToLog("{6} = 0.75*{7}*{8}*{9}*{10}*({11} - {12}) = 0.75*{13}*{14}*{15}*{16}*({17} - {18}) = {5}{19}{5}", new string[20]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.M),
					Nomenclature.DisplayName(Nomenclature.N_F),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.A_E),
					Nomenclature.DisplayName(Nomenclature.F_U),
					Nomenclature.DisplayName(Nomenclature.H_S),
					Nomenclature.DisplayName(Nomenclature.T_F),
					n_f.ToSmartString(),
					n.ToSmartString(),
					A_e.ToSmartString(DataType.CAPACITY),
					f_u.ToSmartString(DataType.YIELD_STRENGTH),
					H_s.ToSmartString(DataType.BOX_WIDTH),
					t_f.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.Moment)
				}, "R-JDSC", EQuationPriority.Normal);
			}
		}

		public static double Calc(double TimesFactor, double n_f, double n, double A_e, double f_u, double H_s, double t_f)
		{
			// Example: n_f 2, n 4, A_e 245, f_u 400, H_s 500 and t_f 20 give 0.75*2*4*245*400*480
			// = 282,240,000 before the factor. Nothing stops t_f from exceeding H_s, and in that
			// case the result turns negative.
			double result = TimesFactor * (0.75 * n_f * n * A_e * f_u * (H_s - t_f));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n_f, n, A_e, f_u, H_s, t_f, result);
            }

			return result;
		}
		public static double Calc(double n_f, double n, double A_e, double f_u, double H_s, double t_f)
		{
			double result = 0.75 * n_f * n * A_e * f_u * (H_s - t_f);
			if (IsLogginActive())
			{
				// Using 1.0 keeps the value equal to the plain product, while the log format is
				// still decided inside WriteToLog.
				WriteToLog(1.0, n_f, n, A_e, f_u, H_s, t_f, result);
			}

			return result;
		}
	}
}
