/*
 * Extends ICapacities with one read-only list of design axial compression capacities,
 * PhiPnAxialCompression.
 */
using SteelDesign=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IAxialCompressionCapacities2004:SteelDesign.ICapacities
    {
        SteelDesign.CCapacityList PhiPnAxialCompression { get; }
    }
}
