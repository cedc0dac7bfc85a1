/*
 * Exposes a factory that creates a new AciCalculator for each call.
 */
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
	#region Public APIs

	public static class AciCalculations
	{
		public static IAciCalculator Calculator()
		{
			return new AciCalculator();
		}
	}
	#endregion Public APIs
}
