using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace GBConnectionDesign.GB50017_2013.Equations
{
	/// <summary>
	/// Maximum number of bolts
	/// </summary>
	public class EqEndPlateCSMaxBoltsNumber : EqEquation
	{
		#region Auto
		/// <summary>
		/// Writes bolt number calculation to a log file
		/// </summary>
		/// <param name="h">Lever arm</param>
		/// <param name="Pitch">Pitch</param>
		/// <param name="Result">Bolt number</param>
		private static void WriteToLog(double h, double Pitch, int Result)
		{
			// Result is an int, so it is printed with Convert.ToString rather than a unit-aware
			// format.
			AddEquationToLog("{6} = trunc(2*{7}/{8} + 2) = trunc(2*{9}/{10} + 2) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(160), Nomenclature.DisplayName(095), Nomenclature.DisplayName(172), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Pitch.ToSmartString(DataType.Length, "{2}[", "]{2}"), System.Convert.ToString(Result)}, "", EQuationPriority.Normal);
		}
		/// <summary>
		/// Calulates number of bolts
		/// </summary>
		/// <param name="h">Lever arm</param>
		/// <param name="Pitch">Pitch</param>
		/// <returns>Number of bolts</returns>
		public static int Calc(double h, double Pitch)
		{
		// Example: h 300 mm and Pitch 100 mm give 2*300/100 + 2 = 8.0, returned as 8. A Pitch of
		// zero makes the argument infinite before MathEx.Trunc. No overload takes a factor.
		int n = MathEx.Trunc(2.0*h/Pitch + 2.0);
			if (IsLogginActive())
			{
				WriteToLog(h, Pitch, n);
			}
			return n;
		}
		#endregion
	}
}
