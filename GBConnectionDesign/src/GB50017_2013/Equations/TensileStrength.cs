/*
 * Computes a stress as N divided by A_g, optionally scaled by a factor, and logs it when logging
 * is active, with an empty reference. Each Calc overload divides first and then passes N, A_g and
 * the result to WriteToLog. WriteToLog picks the factored or plain template through
 * MustApplyTimesFactor. The two-argument overload passes 1.0.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class TensileStrength : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double N,
			                             double A_g,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // N is formatted as Force, A_g as Area and the result as Stress, labelled with the F
        // display name.
        AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.F),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.N),
                         Nomenclature.DisplayName(eNomenclature.A_g),
                         N.ToSmartString(DataType.Force, "{2}[", "]{2}"),A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                         ""); 
      }
      else
      {
        AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.F),
                         Nomenclature.DisplayName(eNomenclature.N),Nomenclature.DisplayName(eNomenclature.A_g),
                         N.ToSmartString(DataType.Force, "{2}[", "]{2}"),A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },"");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double N, double A_g)
    {
      // Example: N = 300000 and A_g = 2000 give 150, then times the factor. With A_g = 0, double
      // division yields infinity or NaN rather than an exception.
      Double Result = TimesFactor * (N / A_g);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, N, A_g, Result);
      
			return Result;
    }
		
		public static double Calc(Double N, double A_g)
    {
			Double Result = N / A_g;
      
      if (IsLogginActive())
				WriteToLog(1.0, N, A_g, Result);
      
			return Result;
    }
  }
}
