/*
 * Extends the 2004 bending capacities with one distortional buckling capacity list;
 * IMemberDesignResults2012 returns this type.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    
    public interface IBendingCapacities2007
		: IBendingCapacities2004, ICapacities
    {
        CCapacityList PhiMnDistortionalBucklingStrength { get; }
    }
}
