/*
 * Computes (0.577·A_nv + A_nt)·f, optionally scaled by a factor, and logs it with reference
 * "12.2.1-1" when logging is active. Each Calc overload computes first and then passes both areas,
 * f and the result to WriteToLog. WriteToLog shows the factor only if MustApplyTimesFactor accepts
 * it. The single-argument-set overload passes 1.0.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class EqShearRupture : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   double A_nv,
			                             double A_nt,
			                             double f,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The areas are formatted as Area, f as Stress under the FU display name, and the result
        // as Force under the N display name.
        AddEquationToLog(@"{6} = {7} * ((0.577*{8} + {9})*{10}) = {7} * ((0.577*{11} + {12})*{13}) = {5}{14}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.N),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.A_nv), Nomenclature.DisplayName(eNomenclature.A_nt),
                         Nomenclature.DisplayName(eNomenclature.FU),
                         A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}") , Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                         "12.2.1-1"); 
      }
      else
      {
        AddEquationToLog(@"{6} = (0.577*{7} + {8})*{9} = (0.577*{10} + {11})*{12} = {5}{13}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.N),
                         Nomenclature.DisplayName(eNomenclature.A_nv), Nomenclature.DisplayName(eNomenclature.A_nt), 
                         Nomenclature.DisplayName(eNomenclature.FU),
                         A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                         "12.2.1-1");
      }
      
    }
		
		public static double Calc(double TimesFactor, Double A_nv, double A_nt, double f)
    {
      // Example: A_nv = 1350, A_nt = 500 and f = 400 give (778.95 + 500)·400 = 511580, then times
      // the factor.
      Double Result = TimesFactor * ((0.577 * A_nv + A_nt) * f);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, A_nv, A_nt, f, Result);
      
			return Result;
    }
		
		public static double Calc(Double A_nv, double A_nt, double f)
    {
			// Only the shear area is scaled by 0.577; A_nt enters at full value.
			Double Result = (0.577 * A_nv + A_nt) * f;
      
      if (IsLogginActive())
				WriteToLog(1.0, A_nv, A_nt, f, Result);
      
			return Result;
    }
  }
}
