/*
 * Extends ICapacities with two read-only capacity lists for axial tension, one for yielding and
 * one for fracture.
 */
using SteelDesigner=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IAxialTensionCapacities2004 : SteelDesigner.ICapacities
    {
        SteelDesigner.CCapacityList PhiTnYielding { get; }
        SteelDesigner.CCapacityList PhiTnFracture { get; }
    }
}
