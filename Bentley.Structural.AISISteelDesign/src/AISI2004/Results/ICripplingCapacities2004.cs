/*
 * Extends ICapacities with one read-only list of design web crippling capacities,
 * PhiPnWebCrippling.
 */
using SteelDesign=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface ICripplingCapacities2004:SteelDesign.ICapacities
    {
       SteelDesign.CCapacityList PhiPnWebCrippling { get; }
    }
}
