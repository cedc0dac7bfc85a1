/*
 * Adds PhiMalox and PhiMaloy as intermediate-result lists to the 2004 combined-forces results;
 * IMemberDesignResults2016 returns this type.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
	
    public interface ICombinedForcesIntermediateResults2016 
		: ICombinedForcesIntermediateResults2004
    {
        CIntermediateResultList PhiMalox { get; }
        CIntermediateResultList PhiMaloy { get; }
    }
}
