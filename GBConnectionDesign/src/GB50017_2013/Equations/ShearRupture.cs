/*
 * Computes a stress as N divided by A_nt, optionally scaled by a factor, and logs it when logging
 * is active, with an empty reference. Each Calc overload divides first and then passes N, A_nt and
 * the result to WriteToLog. WriteToLog picks the factored or plain template through
 * MustApplyTimesFactor. The two-argument overload passes 1.0.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class ShearRupture : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double N,
			                             double A_nt,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // N is formatted as Force, A_nt as Area and the result as Stress under the f_v display
        // name.
        AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.f_v),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.N),
                         Nomenclature.DisplayName(eNomenclature.A_nt),
                         N.ToSmartString(DataType.Force, "{2}[", "]{2}"),A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                         ""); 
      }
      else
      {
        AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.f_v), Nomenclature.DisplayName(eNomenclature.N), Nomenclature.DisplayName(eNomenclature.A_nt),
                         N.ToSmartString(DataType.Force, "{2}[", "]{2}"),A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                         Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },"");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double N, double A_nt)
    {
      // Example: N = 100000 and A_nt = 500 give 200, then times the factor. Because this is double
      // division, A_nt = 0 yields infinity or NaN rather than an exception.
      Double Result = TimesFactor * (N / A_nt);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, N, A_nt, Result);
      
			return Result;
    }
		
		public static double Calc(Double N, double A_nt)
    {
			Double Result = N / A_nt;
      
      if (IsLogginActive())
				WriteToLog(1.0, N, A_nt, Result);
      
			return Result;
    }
  }
}
