/*
 * Computes a gross shear area as (L_ev + (n − 1)·spa_V)·t_p, optionally scaled by a factor. When
 * logging is active, it records the step with reference "12.2.1-2" at EQuationPriority.Low. Each
 * Calc overload computes first, then passes all inputs and the result to WriteToLog, which chooses
 * the factored or plain template through MustApplyTimesFactor. The single-argument-set overload
 * passes 1.0 as the factor.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class EqShearGrossArea : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double L_ev,
			                             double n,
			                             double spa_V,
                                   Double t_p,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The display names of L_ev, n, spa_V and t_p take slots 8–11 and their values 12–15, with
        // the factor at 7 and the result at 16. The plain template shifts each down by one.
        AddEquationToLog(@"{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.A_gv),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.L_ev), Nomenclature.DisplayName(eNomenclature.n),
                         Nomenclature.DisplayName(eNomenclature.spa_V),Nomenclature.DisplayName(eNomenclature.t_p),
                         L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),n.ToSmartString(DataType.NoUnits_3Digits),spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}") , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                         "12.2.1-2", EQuationPriority.Low); 
      }
      else
      {
        AddEquationToLog(@"{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.A_gv),
                         Nomenclature.DisplayName(eNomenclature.L_ev), Nomenclature.DisplayName(eNomenclature.n),
                         Nomenclature.DisplayName(eNomenclature.spa_V),Nomenclature.DisplayName(eNomenclature.t_p),
                         L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),n.ToSmartString(DataType.NoUnits_3Digits),spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}") , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                         "12.2.1-2", EQuationPriority.Low);
      }
      
    }
		
		public static double Calc(double TimesFactor, Double L_ev, double n, double spa_V, double t_p)
		
    {
      // Example: L_ev = 40, n = 3, spa_V = 75 and t_p = 10 give (40 + 2·75)·10 = 1900, then times
      // the factor.
      Double Result = TimesFactor * ((L_ev + (n - 1.0) * spa_V) * t_p);
      
      if (IsLogginActive())
         WriteToLog(TimesFactor, L_ev, n, spa_V, t_p, Result);
      
			return Result;
    }
		
		public static double Calc(Double L_ev, double n, double spa_V, double t_p)
    {
			// With n = 1 the spacing term drops out and the area is L_ev·t_p. With n = 0 one
			// spacing is subtracted, because nothing here rejects it.
			Double Result = (L_ev + (n - 1.0) * spa_V) * t_p;
      
      if (IsLogginActive())
				WriteToLog(1.0, L_ev, n, spa_V, t_p, Result);
      
			return Result;
    }

  }
}
