/*
 * Adds two local buckling capacity lists, one with an r suffix and one with a t suffix, to the
 * 2007 bending capacities; IMemberDesignResults2016 returns this type.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    using Bentley.Structural.AISISteelDesign.AISI2007.Results;
	
    public interface IBendingCapacities2016
		: IBendingCapacities2007, ICapacities
    {
        CCapacityList PhiMnLocalBucklingStrengthr { get; }
        CCapacityList PhiMnLocalBucklingStrengtht { get; }
    }
}
