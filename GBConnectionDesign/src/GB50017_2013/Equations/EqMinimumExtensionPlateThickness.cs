/*
 * Returns t_fb scaled by a factor, or t_fb unchanged in the single-argument overload, and logs the
 * step when logging is active. The value is computed before WriteToLog runs, and WriteToLog
 * chooses a template through MustApplyTimesFactor. Both templates label the input with the
 * TimesTheBeamFlangeThickness display name and pass an empty reference string.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class EqMinimumExtensionPlateThickness : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double t_fb,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The array puts the factor at slot 7, the input's display name at 8, t_fb's value at 9
        // and the result at 10.
        AddEquationToLog(@"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.ExtensionPlateThickness),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.TimesTheBeamFlangeThickness),
                         t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         ""); 
      }
      else
      {
        AddEquationToLog(@"{6} = {7} = {5}{9}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.ExtensionPlateThickness),
                         Nomenclature.DisplayName(eNomenclature.TimesTheBeamFlangeThickness), t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                         "");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double t_fb)
    {
      // Example: factor 1.5 and t_fb = 12 give 18.
      Double Result = TimesFactor * t_fb;
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, t_fb, Result);
      
			return Result;
    }
		
		public static double Calc(Double t_fb)
    {
			// With no factor the result is t_fb itself; 1.0 goes to the log so the shared
			// WriteToLog signature fits.
			Double Result = t_fb;
      
      if (IsLogginActive())
				WriteToLog(1.0, t_fb, Result);
      
			return Result;
    }
  }
}
