/*
 * Computes the area removed by bolt holes in a web as n · t_w · L_h, optionally scaled by a times
 * factor. When logging is active, it logs the product under the A_W symbol at Low priority. Each
 * Calc overload evaluates before logging, and WriteToLog picks its template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltHolesAreaOnWeb : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n, double t_w, double L_h, double Result)
        {
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The thickness is labelled T_W here, and the result is formatted as CAPACITY.
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[15]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.A_W),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.T_W),
					Nomenclature.DisplayName(Nomenclature.L_H),
					n.ToSmartString(),
					t_w.ToSmartString(DataType.BOX_WIDTH),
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
					Nomenclature.DisplayName(Nomenclature.A_W),
					Nomenclature.DisplayName(Nomenclature.N),
					Nomenclature.DisplayName(Nomenclature.T_W),
					Nomenclature.DisplayName(Nomenclature.L_H),
					n.ToSmartString(),
					t_w.ToSmartString(DataType.BOX_WIDTH),
					L_h.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.CAPACITY)
				}, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double n, double t_w, double L_h)
        {
            // Example: n 3, t_w 8 and L_h 22 with factor 1.0 give 528. Negative inputs are not
            // rejected and pass straight into the product.
            double result = TimesFactor * (n * t_w * L_h);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n, t_w, L_h, result);
            }
			return result;
        }

		public static double Calc(double n, double t_w, double L_h)
		{
			double result = n * t_w * L_h;
			if (IsLogginActive())
			{
				// Passing 1.0 means the returned value is the plain product.
				WriteToLog(1.0, n, t_w, L_h, result);
            }
			return result;
		}
    }
}
