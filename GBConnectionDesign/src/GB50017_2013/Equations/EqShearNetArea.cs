/*
 * Computes a net shear area as (L_ev + (n − 1)·(spa_V − dh_v) − dh_v/2)·t_p, optionally scaled by
 * a factor. When logging is active, it records the step with reference "12.2.1-2" at
 * EQuationPriority.Low. Each Calc overload computes the value before WriteToLog, which picks the
 * factored or plain template through MustApplyTimesFactor. The single-argument-set overload passes
 * 1.0 as the factor.
 */
namespace GBConnectionDesign.GB50017_2013.Equations
{
  using ConnectionDesignFramework.Design;
  using General.Core;
  using System;

  public class EqShearNetArea : EqEquation
  {
		private static void WriteToLog(double TimesFactor,
                                   Double L_ev,
			                             double n,
			                             double spa_V,
			                             double dh_v,
                                   Double t_p,
																	 double Result)
    {
      
      if (MustApplyTimesFactor(TimesFactor))
      {
        // dh_v's display name appears twice at {11} and its value twice at {16}, once for each
        // place dh_v enters the formula. Keep both references if the order changes.
        AddEquationToLog(@"{6} = {7} * (({8} + ({9} - 1)*({10} - {11}) - {11}/2)*{12}) = {7} * (({13} + ({14} - 1)*({15} - {16}) - {16}/2)*{17}) = {5}{18}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(eNomenclature.A_nv),
                         TimesFactor.ToSmartString(DataType.NoUnits_3Digits),
                         Nomenclature.DisplayName(eNomenclature.L_ev), Nomenclature.DisplayName(eNomenclature.n),
                         Nomenclature.DisplayName(eNomenclature.spa_V), Nomenclature.DisplayName(eNomenclature.dh_v), Nomenclature.DisplayName(eNomenclature.t_p),
                         L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),n.ToSmartString(DataType.NoUnits_3Digits),spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}") , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                         "12.2.1-2", EQuationPriority.Low); 
      }
      else
      {
        AddEquationToLog(@"{6} = ({7} + ({8} - 1)*({9} - {10}) - {10}/2)*{11} = ({12} + ({13} - 1)*({14} - {15}) - {15}/2)*{16} = {5}{17}{5}",
                         new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eNomenclature.A_nv),
                         Nomenclature.DisplayName(eNomenclature.L_ev), Nomenclature.DisplayName(eNomenclature.n),
                         Nomenclature.DisplayName(eNomenclature.spa_V ), Nomenclature.DisplayName(eNomenclature.dh_v),Nomenclature.DisplayName(eNomenclature.t_p),
                          
                         L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),n.ToSmartString(DataType.NoUnits_3Digits),spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}") , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                         "12.2.1-2", EQuationPriority.Low);
      }
      
    }
		
		public static double Calc(double TimesFactor, Double L_ev, double n, double spa_V, double dh_v, double t_p)
    {
      // Each of the n − 1 spacings loses one dh_v and the end distance loses half of one. Example:
      // L_ev = 40, n = 3, spa_V = 75, dh_v = 22 and t_p = 10 give (40 + 2·53 − 11)·10 = 1350,
      // times the factor. Large dh_v can make the result negative.
      Double Result = TimesFactor * ((L_ev + (n - 1.0) * (spa_V - dh_v) - dh_v / 2.0)* t_p);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, L_ev, n, spa_V, dh_v, t_p, Result);
      
			return Result;
    }
		
		public static double Calc(Double L_ev, double n, double spa_V, double dh_v, double t_p)
    {
			// The arithmetic is identical to the factored overload without the multiplier.
			// Evaluation order is the same, so both overloads give the same result for factor 1.0.
			Double Result = (L_ev + (n - 1.0) * (spa_V - dh_v) - dh_v / 2.0) * t_p;
      
      if (IsLogginActive())
				WriteToLog(1.0, L_ev, n, spa_V, dh_v, t_p, Result);
      
			return Result;
    }
  }
}
