/*
 * Computes the Hb term as P times costheta, optionally scaled by a factor, and logs the working
 * when logging is on. Each Calc overload computes its result first and then hands the inputs and
 * result to WriteToLog. The two-argument form passes a factor of 1 to the logger. Unlike the
 * flange resultant equation, the log entry has an empty reference and Optional priority, and the
 * cosine is formatted as a plain number rather than as a force.
 */
using ConnectionDesignFramework.Design;

using DoubleExtension = General.Core.DoubleExtension;
namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Description of EqBeamConnectorHb
	/// </summary>
	public class EqBeamConnectorHb : EqEquation
	{
		/// <summary>
		/// Placeholders 0 to 5 are the user-setting tokens; symbol names and values follow from
		/// index 6, and placeholder 5 surrounds the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P, double costheta, double Result )
		{
		  // With the factor shown, the line reads Hb = factor * (P*cos) with values; without it
		  // the indexes shift down by one.
		  if (MustApplyTimesFactor(TimesFactor))
		  {
    		  // P and the result are formatted as forces inside "{2}[ ... ]{2}", while costheta
    		  // and the factor use DataType.Any and carry no such markers.
    		  AddEquationToLog( 
    		                  @"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
    		                  new[] {
    		                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // based on the user settings
    		                  Nomenclature.DisplayName( 101 ), //6 = Hb
    		                  DoubleExtension.ToSmartString(TimesFactor , General.Core.DataType.Any), //7
    		                  Nomenclature.DisplayName( 169 ), //8
    		                  Nomenclature.DisplayName( 63 ), //9
    		                  DoubleExtension.ToSmartString( P, General.Core.DataType.Force, "{2}[", "]{2}" ), //10
    		                  DoubleExtension.ToSmartString( costheta, General.Core.DataType.Any ), //11
    		                  DoubleExtension.ToSmartString( Result, General.Core.DataType.Force, "{2}[", "]{2}" ) //12
    		                  },
    		                  "", //reference
    		                  EQuationPriority.Optional
    		                  );
		  }
		  else
		  {
    		  // Unfactored form: names at 6 to 8, values at 9 to 11.
    		  AddEquationToLog( 
    		                  @"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
    		                  new[] {
    		                  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // based on the user settings
    		                  Nomenclature.DisplayName( 101 ), //6 = Hb
    		                  Nomenclature.DisplayName( 169 ), //7
    		                  Nomenclature.DisplayName( 63 ), //8
    		                  DoubleExtension.ToSmartString( P, General.Core.DataType.Force, "{2}[", "]{2}" ),
    		                  DoubleExtension.ToSmartString( costheta, General.Core.DataType.Any ),
    		                  DoubleExtension.ToSmartString( Result, General.Core.DataType.Force, "{2}[", "]{2}" )
    		                  },
    		                  "", //reference
    		                  EQuationPriority.Optional
    		                  );
		  }
		}
		
		/// <summary>
		/// Example: P 200, costheta 0.8 and TimesFactor 1.5 give 1.5 * 160 = 240. A costheta of 0
		/// gives 0 whatever P is.
		/// </summary>
		public static double Calc( double TimesFactor, double P, double costheta )
		{
		  var result = TimesFactor * (P * costheta);
		  if (IsLogginActive()) WriteToLog( TimesFactor, P, costheta, result);
		  return result;
		}
		
		/// <summary>
		/// Example: P 200 and costheta 0.8 give 160; the logger sees a factor of 1.
		/// </summary>
		public static double Calc( double P, double costheta )
		{
		  var result = P * costheta;
		  if (IsLogginActive()) WriteToLog( 1, P, costheta, result);
		  return result;
		}
	}
}
