/*
 * Extends the 2007 axial compression capacities with a local buckling capacity list;
 * IMemberDesignResults2016 returns this type as AxialCompressionCapacities.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    using Bentley.Structural.AISISteelDesign.AISI2007.Results;
	
    public interface IAxialCompressionCapacities2016 
		: IAxialCompressionCapacities2007, ICapacities
    {
        CCapacityList PhiPnLocalBuckling { get; }
    }
}
