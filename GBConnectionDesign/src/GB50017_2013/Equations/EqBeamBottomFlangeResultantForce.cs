/*
 * Computes a beam bottom flange resultant force as the sum of two force terms, F_fN and F_fM,
 * optionally multiplied by a factor, and writes the working to the equation log when logging is
 * on. Both Calc overloads compute the value first and then pass their inputs and result to
 * WriteToLog. The two-argument overload passes a factor of 1, so the factor's appearance in the
 * log is left to MustApplyTimesFactor. The log entry cites "Reference" and has Normal priority.
 */
using ConnectionDesignFramework.Design;
using DoubleExtension = General.Core.DoubleExtension;
namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Description of EqBeamBottomFlangeResultantForce
	/// </summary>
	public class EqBeamBottomFlangeResultantForce : EqEquation
	{
		/// <summary>
		/// Builds one of two log templates. In both, placeholders 0 to 5 take the six user-setting
		/// tokens, so symbol names start at index 6, and placeholder 5 is written on both sides of
		/// the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_fN, double F_fM, double Result )
		{
		  // When the factor is to be shown, the line reads F_b = factor * (F_fN + F_fM) with
		  // numbers substituted; otherwise the factor is left out and the indexes shift down by
		  // one.
		  if (MustApplyTimesFactor(TimesFactor))
		  {
    		  // Each force value is formatted as a Force with "{2}[" before it and "]{2}" after
    		  // it, so the value text uses the same placeholder numbering as the template.
    		  AddEquationToLog( 
    		                  @"{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", 
    		                  new[] {
    		                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // based on the user settings
    		                  Nomenclature.DisplayName( 157 ), //6 = F_b
    		                  DoubleExtension.ToSmartString(TimesFactor , General.Core.DataType.Any), //7
    		                  Nomenclature.DisplayName( 85 ), //8 = F_fN
    		                  Nomenclature.DisplayName( 84 ), //9 = F_fM
    		                  DoubleExtension.ToSmartString( F_fN, General.Core.DataType.Force, "{2}[", "]{2}" ), //10
    		                  DoubleExtension.ToSmartString( F_fM, General.Core.DataType.Force, "{2}[", "]{2}" ), //11
    		                  DoubleExtension.ToSmartString( Result, General.Core.DataType.Force, "{2}[", "]{2}" ) //12
    		                  },
    		                  "Reference",
    		                  EQuationPriority.Normal
    		                  );
		  }
		  else
		  {
    		  // This template has one fewer argument than the factored one, so its value entries
    		  // sit at 9, 10 and 11.
    		  AddEquationToLog( 
    		                  @"{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", 
    		                  new[] {
    		                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // based on the user settings
    		                  Nomenclature.DisplayName( 157 ), //6 = F_b
    		                  Nomenclature.DisplayName( 85 ), //7 = F_fN
    		                  Nomenclature.DisplayName( 84 ), //8 = F_fM
    		                  DoubleExtension.ToSmartString( F_fN, General.Core.DataType.Force, "{2}[", "]{2}" ),
    		                  DoubleExtension.ToSmartString( F_fM, General.Core.DataType.Force, "{2}[", "]{2}" ),
    		                  DoubleExtension.ToSmartString( Result, General.Core.DataType.Force, "{2}[", "]{2}" )
    		                  },
    		                  "Reference",
    		                  EQuationPriority.Normal
    		                  );
		  }
		}
		
		/// <summary>
		/// Example: TimesFactor 1.2, F_fN 100 and F_fM 50 give 1.2 * 150 = 180. The sum is taken
		/// before scaling, so both terms get the same factor.
		/// </summary>
		public static double Calc( double TimesFactor, double F_fN, double F_fM )
		{
		  // The result is fixed before logging, so turning logging on or off never changes the
		  // returned value.
		  var result = TimesFactor * (F_fN + F_fM);
		  if (IsLogginActive()) WriteToLog( TimesFactor, F_fN, F_fM, result);
		  return result;
		}
		
		/// <summary>
		/// Same sum without scaling, e.g. 100 + 50 = 150; the log is written as if the factor were
		/// 1.
		/// </summary>
		public static double Calc( double F_fN, double F_fM )
		{
		  var result = F_fN + F_fM;
		  if (IsLogginActive()) WriteToLog( 1, F_fN, F_fM, result);
		  return result;
		}

	}
}
