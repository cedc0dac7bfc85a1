/*
 * Adds three interaction lists to the 2004 combined-forces capacities: two for bending with
 * tensile axial load and one for bending with compressive axial load.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.AISISteelDesign.AISI2004.Results;
    using Bentley.Structural.SteelDesign;
	
    public interface ICombinedForcesCapacities2016 
		: ICombinedForcesCapacities2004, ICapacities
    {
        CCapacityList BendingAndTensileAxialInteraction_1 { get; }
        CCapacityList BendingAndTensileAxialInteraction_2 { get; }
        CCapacityList BendingAndCompressiveAxialInteraction { get; }
    }
}
