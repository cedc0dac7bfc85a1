/*
 * Returns 1.5 times d_0, optionally scaled by a factor, and logs the equation with the reference
 * "Table 11.5.2" when logging is active. Calc computes the value, then passes inputs and result to
 * WriteToLog, which shows the factor only if MustApplyTimesFactor accepts it. The single-argument
 * overload passes 1.0 as the factor.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class EqMinBoltSpacing4SideBoltsPerF : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double d_0,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // Slot 7 holds the formatted factor, so d_0's name and value sit at 8 and 9 here but at 7
        // and 8 in the plain template below.
        AddEquationToLog(@"{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.MinDistanceBetweenEdges),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.d_0), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         "Table 11.5.2"); 
      }
      else
      {
        AddEquationToLog(@"{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.MinDistanceBetweenEdges),
                         Nomenclature.DisplayName(eNomenclature.d_0), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         "Table 11.5.2");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double d_0)
    {
      // Example: d_0 = 22 with factor 1.0 gives 33; with factor 2.0 it gives 66.
      Double Result = TimesFactor * (1.5 * d_0);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, d_0, Result);
      
			return Result;
    }
		
		public static double Calc(Double d_0)
    {
			Double Result = (1.5 * d_0);
      
      if (IsLogginActive())
				WriteToLog(1.0, d_0, Result);
      
			return Result;
    }
  }
}
