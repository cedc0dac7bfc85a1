/*
 * Determines a bolt hole diameter as the larger of the bolt diameter plus 4 mm and a given value
 * d_0, optionally scaled by a times factor. When logging is active, it logs the choice at High
 * priority with a table reference. Both Calc overloads build the candidate value, take the maximum
 * through MathEx.Max, and only then call WriteToLog. WriteToLog switches templates via
 * MustApplyTimesFactor.
 */
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace GBConnectionDesign.GB50017_2013.Equations
{
    public class EqBoltHoleDiameter : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
			{
				// The symbol D_H labels both the result and d_0, and the 4 mm allowance is written
				// into the text rather than passed as an argument.
				AddEquationToLog("{6} = {7} * (max({8} + 4 {2}[mm]{2}, {9})) = {7} * (max({10} + 4 {2}[mm]{2}, {11})) = {5}{12}{5}", new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.D_H),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(Nomenclature.D),
					Nomenclature.DisplayName(Nomenclature.D_H),
					d.ToSmartString(DataType.BOX_WIDTH),
					d_0.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.BOX_WIDTH)
				}, "Table 11.5.2-3", EQuationPriority.High);
            }
			else
			{
				AddEquationToLog("{6} = max({7} + 4 {2}[mm]{2}, {8}) = max({9} + 4 {2}[mm]{2}, {10}) = {5}{11}{5}", new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.D_H),
					Nomenclature.DisplayName(Nomenclature.D),
					Nomenclature.DisplayName(Nomenclature.D_H),
					d.ToSmartString(DataType.BOX_WIDTH),
					d_0.ToSmartString(DataType.BOX_WIDTH),
					Result.ToSmartString(DataType.BOX_WIDTH)
				}, "Table 11.5.2-3", EQuationPriority.High);
			}
		}


		public static double Calc(double TimesFactor, double d, double d_0)
        {
            // GlobalUnitSystem.Length.mm converts the fixed 4 mm allowance into the program's
            // internal length unit before it is added to d.
            double valueToUse = d + 4.0 * GlobalUnitSystem.Length.mm;
			// Example: d 20 mm and d_0 22 mm give max(24, 22) = 24 mm, while a d_0 of 26 mm would
			// be chosen instead. The factor scales the selected value after the comparison.
			double result = TimesFactor * MathEx.Max(new double[2] { valueToUse, d_0 });

            if (IsLogginActive())
			{
			    WriteToLog(TimesFactor, d, d_0, result);
			}

            return result;
        }

		public static double Calc(double d, double d_0)
		{
			double valueToUse = d + 4.0 * GlobalUnitSystem.Length.mm;
			double result = MathEx.Max(new double[2] { valueToUse, d_0 });

			if (IsLogginActive())
			{
				WriteToLog(1.0, d, d_0, result);
			}

			return result;
		}
    }
}
