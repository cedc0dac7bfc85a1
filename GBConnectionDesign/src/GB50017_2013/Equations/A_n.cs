/*
 * Computes a net area as (L_p − n·d_0)·t and, when logging is active, records the equation with
 * its symbols, substituted values and result. Both Calc overloads compute the value first and then
 * hand the inputs and result to WriteToLog, which picks one of two templates depending on whether
 * MustApplyTimesFactor accepts the factor. The unfactored overload passes 1.0 as the factor.
 * Logging never alters the returned value.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class A_n : EqEquation
  {
		/// <summary>
		/// The array starts with six marker strings at indices 0–5 that the template cites by
		/// number; for example, {2} brackets unit text, matching the "{2}[" and "]{2}" wrappers
		/// given to ToSmartString. Display names follow, then formatted values, so each placeholder
		/// number must stay in step with this order.
		/// </summary>
		private static void WriteToLog(double TimesFactor,
                                   Double L_p,
			                             double n,
			                             double d_0,
			                             double t,
																	 double Result)
    {
      
      // Here the formatted factor takes slot 7, which moves every later name and value up by one,
      // so the two templates use different numbers for the same quantity.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog(@"{6} = {7} * (({8} - {9}*{10})*{11}) = {7} * (({12} - {13}*{14})*{15}) = {5}{16}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         Nomenclature.DisplayName(eNomenclature.A_n),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),                         
                         Nomenclature.DisplayName(eNomenclature.L_p),
                         Nomenclature.DisplayName(eNomenclature.n),
                         Nomenclature.DisplayName(eNomenclature.d_0),
                         Nomenclature.DisplayName(eNomenclature.t),
                         L_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.NoUnits_3Digits), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },""); 
      }
      else
      {
        AddEquationToLog(@"{6} = ({7} - {8}*{9})*{10} = ({11} - {12}*{13})*{14} = {5}{15}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         Nomenclature.DisplayName(eNomenclature.A_n),
                         Nomenclature.DisplayName(eNomenclature.L_p),
                         Nomenclature.DisplayName(eNomenclature.n),
                         Nomenclature.DisplayName(eNomenclature.d_0),
                         Nomenclature.DisplayName(eNomenclature.t),
                         L_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(DataType.NoUnits_3Digits), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },"");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double L_p, double n, double d_0, double t)
    {
      // Example: L_p = 200, n = 2, d_0 = 22 and t = 10 give (200 − 44)·10 = 1560, then times the
      // factor. If n·d_0 exceeds L_p the result is negative, and no check is made.
      Double Result = TimesFactor * ((L_p - n * d_0) * t);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, L_p, n, d_0, t, Result);
      
			return Result;
    }
		
		public static double Calc(Double L_p, double n, double d_0, double t)
    {
			// This has the same arithmetic as the factored overload with the factor left out; 1.0
			// is passed to the log so the signatures match.
			Double Result = (L_p - n * d_0) * t;
      
      if (IsLogginActive())
				WriteToLog(1.0, L_p, n, d_0, t, Result);
      
			return Result;
    }
  }
}
