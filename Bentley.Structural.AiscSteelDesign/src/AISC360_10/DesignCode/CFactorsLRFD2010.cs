/*
 * Supplies the 2005 LRFD factors as the past factors for AISC 360-10 LRFD and overrides nothing
 * else.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode
{
	internal class CFactorsLRFD2010 : CNewFactors
	{
		protected override CFactors CreatePastFactors()
		{
			return new CFactorsLRFD2005();
		}
	}
}
