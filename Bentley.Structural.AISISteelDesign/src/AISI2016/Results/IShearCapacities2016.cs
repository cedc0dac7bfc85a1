/*
 * Adds a single reinforced shear capacity list to the 2004 shear capacities.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
	
    public interface IShearCapacities2016 
		: IShearCapacities2004, ICapacities
    {
        CCapacityList PhiVntReinforced { get; }
    }
}
