/*
 * Supplies the 2005 ASD factors as the past factors for AISC 360-10 ASD and overrides
 * GetPhiOmegaCb with the fixed value 1.6.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode
{
	internal class CFactorsASD2010 : CNewFactors
	{
		protected override CFactors CreatePastFactors()
		{
			return new CFactorsASD2005();
		}

		public override double GetPhiOmegaCb()
		{
			return 1.6;
		}
	}
}
