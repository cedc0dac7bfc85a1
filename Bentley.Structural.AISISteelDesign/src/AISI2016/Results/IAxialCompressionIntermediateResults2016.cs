/*
 * Adds a nominal local buckling list to the 2007 axial compression results;
 * IMemberDesignResults2016 exposes it, and it carries every 2007 and 2004 member.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    using Bentley.Structural.AISISteelDesign.AISI2007.Results;
	
    public interface IAxialCompressionIntermediateResults2016 
		: IAxialCompressionIntermediateResults2007
    {
        CIntermediateResultList PnNominalLocalBuckling { get; }
    }
}
