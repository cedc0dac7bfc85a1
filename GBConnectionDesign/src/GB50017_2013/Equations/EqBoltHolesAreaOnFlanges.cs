/*
 * Computes the area removed by bolt holes in a flange as n · t_f · L_h, optionally scaled by a
 * times factor. When logging is active, it logs the product at Low priority. Each Calc overload
 * computes first and then calls WriteToLog, which chooses the scaled or unscaled template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltHolesAreaOnFlanges : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n, double t_f, double L_h, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The result is formatted as CAPACITY, and both lengths are formatted as
				// BOX_WIDTH.
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[15]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.A),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.T_F),
					Nomenclature.DisplayName(Nomenclature.L_H),
					n.ToSmartString(),
					t_f.ToSmartString(DataType.BOX_WIDTH),
					L_h.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.CAPACITY)
				}, "", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[14]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.A),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.T_F),
					Nomenclature.DisplayName(Nomenclature.L_H),
					n.ToSmartString(),
					t_f.ToSmartString(DataType.BOX_WIDTH),
					L_h.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.CAPACITY)
				}, "", EQuationPriority.Low);
            }
        }

		public static double Calc(double TimesFactor, double n, double t_f, double L_h)
		{
			// Example: n 2, t_f 12 and L_h 22 give 528. A zero count or zero thickness yields zero
			// area.
			double result = TimesFactor * (n * t_f * L_h);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n, t_f, L_h, result);
            }
            return result;
		}
		public static double Calc(double n, double t_f, double L_h)
		{
			double result = n * t_f * L_h;
			if (IsLogginActive())
			{
				// Using 1.0 leaves the product unchanged, and the choice of template stays with
				// WriteToLog.
				WriteToLog(1.0, n, t_f, L_h, result);
            }
            return result;
		}
	}
}
