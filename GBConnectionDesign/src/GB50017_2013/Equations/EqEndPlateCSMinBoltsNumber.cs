using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Minimum number of bolts
	/// </summary>
	public class EqEndPlateCSMinBoltsNumber : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes minimum bolt number calculation to a log file
		/// </summary>
		/// <param name="Result">Bolt number</param>
		private static void WriteToLog(int Result)
		{
			AddEquationToLog("{6} = trunc(4)", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(159)}, "", EQuationPriority.Normal);
		}
		/// <summary>
		/// Calulates minimum number of bolts
		/// </summary>
		/// <returns>Number of bolts</returns>
		public static int Calc()
		{
		// The minimum is a fixed four bolts. The report line is fixed text and does not use the
		// Result argument.
		int n = MathEx.Trunc(4.0);
			if (IsLogginActive())
			{
				WriteToLog(n);
			}
			return n;
		}
		#endregion
	}
}
