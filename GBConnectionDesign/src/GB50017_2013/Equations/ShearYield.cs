/*
 * Computes a stress as V divided by A_n, optionally scaled by a factor, and logs it when logging
 * is active, with an empty reference. Each Calc overload divides first and then passes V, A_n and
 * the result to WriteToLog. WriteToLog shows the factor only if MustApplyTimesFactor accepts it.
 * The two-argument overload passes 1.0.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class ShearYield : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double V,
			                             double A_n,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // V is formatted as Force, A_n as Area and the result as Stress, labelled with the v
        // display name.
        AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.v),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.V),
                         Nomenclature.DisplayName(eNomenclature.A_n),
                         V.ToSmartString(DataType.Force, "{2}[", "]{2}"),A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                         ""); 
      }
      else
      {
        AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.v), Nomenclature.DisplayName(eNomenclature.V), 
                         Nomenclature.DisplayName(eNomenclature.A_n),
                         V.ToSmartString(DataType.Force, "{2}[", "]{2}"),A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), 
                         Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },"");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double V, double A_n)
    {
      // Example: V = 60000 and A_n = 1500 give 40, then times the factor. With A_n = 0, double
      // division returns infinity or NaN instead of throwing.
      Double Result = TimesFactor * (V / A_n);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, V, A_n, Result);
      
			return Result;
    }
		
		public static double Calc(Double V, double A_n)
    {
			Double Result = V / A_n;
      
      if (IsLogginActive())
				WriteToLog(1.0, V, A_n, Result);
      
			return Result;
    }
  }
}
