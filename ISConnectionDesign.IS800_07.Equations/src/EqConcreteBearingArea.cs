/*
 * Computes an area as (b_p / h_p)·N_cs², optionally scaled, and logs the substituted formula with
 * NomenclatureBasePlate symbols when logging is active. The result scales with the square of N_cs
 * and the ratio b_p/h_p, and N_cs is logged as a length.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqConcreteBearingArea : EqEquation
	{
		/// <summary>
		/// The template repeats the N_cs slot twice to show the square. Any change to how Calc
		/// squares N_cs needs the matching change here.
		/// </summary>
		static void WriteToLog(double TimesFactor, double b_p, double h_p, double N_cs, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(@"{6} = {7} * ((({8}/{9})*{10})*{10}) = {7} * ((({11}/{12})*{13})*{13}) = {5}{14}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(0),
				TimesFactor.ToSmartString(DataType.None),
				NomenclatureBasePlate.DisplayName(14),
				NomenclatureBasePlate.DisplayName(37),
				NomenclatureBasePlate.DisplayName(54),
				b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				N_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "AISC DG1 Sec 3.1.1", EQuationPriority.TooLow);
			}
			else
			{
				EqEquation.AddEquationToLog(@"{6} = (({7}/{8})*{9})*{9} = (({10}/{11})*{12})*{12} = {5}{13}{5}", new string[]
				{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(0),
				NomenclatureBasePlate.DisplayName(14),
				NomenclatureBasePlate.DisplayName(37),
				NomenclatureBasePlate.DisplayName(54),
				b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				N_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "AISC DG1 Sec 3.1.1", EQuationPriority.TooLow);
			}
		}
		/// <summary>
		/// Example: b_p=300, h_p=400, N_cs=500 gives 0.75·250,000 = 187,500. An h_p of zero gives
		/// infinity or NaN under double arithmetic.
		/// </summary>
		public static double Calc(double TimesFactor, double b_p, double h_p, double N_cs)
		{
			// Division happens before the multiplications, so the ratio b_p/h_p is formed first
			// and then multiplied by N_cs twice.
			double pseudoResult = TimesFactor * (b_p / h_p * N_cs * N_cs);
			if (EqEquation.IsLogginActive())
			{
				EqConcreteBearingArea.WriteToLog(TimesFactor, b_p, h_p, N_cs, pseudoResult);
			}
			return pseudoResult;
		}
		/// <summary>
		/// Unscaled overload. It logs with a factor of 1.
		/// </summary>
		public static double Calc(double b_p, double h_p, double N_cs)
		{
			double pseudoResult = b_p / h_p * N_cs * N_cs;
			if (EqEquation.IsLogginActive())
			{
				EqConcreteBearingArea.WriteToLog(1, b_p, h_p, N_cs, pseudoResult);
			}
			return pseudoResult;
		}
	}
}
