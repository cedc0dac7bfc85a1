/*
 * Returns three times d_0, optionally scaled by a factor, and logs it with the reference "Table
 * 11.5.2" when logging is active. Each Calc overload computes first and then passes inputs and
 * result to WriteToLog, which chooses the factored or plain template through MustApplyTimesFactor.
 * The single-argument overload passes 1.0 as the factor.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class EqMinimumBoltSpacing : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double d_0,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The factor sits at slot 7, pushing d_0's name to 8, its value to 9 and the result to 10.
        AddEquationToLog(@"{6} = {7} * (3*{8}) = {7} * (3*{9}) = {5}{10}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.MinDistanceBetweenEdges),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.d_0), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         "Table 11.5.2"); 
      }
      else
      {
        AddEquationToLog(@"{6} = 3*{7} = 3*{8} = {5}{9}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.MinDistanceBetweenEdges),
                         Nomenclature.DisplayName(eNomenclature.d_0), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         "Table 11.5.2");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double d_0)
    {
      // Example: d_0 = 22 and factor 1.0 give 66; factor 0.5 gives 33.
      Double Result = TimesFactor * (3.0 * d_0);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, d_0, Result);
      
			return Result;
    }
		
		public static double Calc(Double d_0)
    {
			Double Result = (3.0 * d_0);
      
      if (IsLogginActive())
				WriteToLog(1.0, d_0, Result);
      
			return Result;
    }
  }
}
