/*
 * Adds two shear capacity lists to the members of ICapacities.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IShearCapacities14 : ICapacities
    {
        CCapacityList Vrr { get; }
        CCapacityList Vrt { get; }
    }
}
