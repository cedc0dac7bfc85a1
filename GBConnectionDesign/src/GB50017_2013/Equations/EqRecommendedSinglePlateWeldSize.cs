/*
 * Computes 1.5 times the square root of t_p scaled by GlobalUnitSystem.Length.mm, optionally times
 * a factor, and logs it when logging is active. Each Calc overload computes the value and then
 * passes t_p and the result to WriteToLog. WriteToLog prints the factor only if
 * MustApplyTimesFactor accepts it. The single-argument overload passes 1.0.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;
  using Bentley.Structural.Units;

  public class EqRecommendedSinglePlateWeldSize : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double t_p,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // {1} brackets the 1/2 exponent text and {2} brackets the mm unit text, so the log reads
        // as a square root of t_p times 1.0 mm.
        AddEquationToLog(@"{6} = {7} * (1.5*({8}*1.0 {2}[mm]{2}){1}1/2{1}) = {7} * (1.5*({9}*1.0 {2}[mm]{2}){1}1/2{1}) = {5}{10}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.h_f),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.t_p),
                         t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         ""); 
      }
      else
      {
        AddEquationToLog(@"{6} = 1.5*({7}*1.0 {2}[mm]{2}){1}1/2{1} = 1.5*({8}*1.0 {2}[mm]{2}){1}1/2{1} = {5}{9}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.h_f),
                         Nomenclature.DisplayName(eNomenclature.t_p), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         "");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double t_p)
    {
      // The product t_p·1.0·GlobalUnitSystem.Length.mm goes under the root. Example: if that
      // product is 16, the result is 1.5·4 = 6, then times the factor. A negative product makes
      // Math.Sqrt return NaN.
      Double Result = TimesFactor * (1.5 * Math.Sqrt(t_p * 1.0 * GlobalUnitSystem.Length.mm));
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, t_p, Result);
      
			return Result;
    }
		
		public static double Calc(Double t_p)
    {
			Double Result = (1.5 * Math.Sqrt(t_p * 1.0 * GlobalUnitSystem.Length.mm));
      
      if (IsLogginActive())
				WriteToLog(1.0, t_p, Result);
      
			return Result;
    }
  }
}
