/*
 * Extends ICapacities with two read-only design shear capacity lists, in a t variant and an r
 * variant.
 */
using SteelDesigner=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IShearCapacities2004:SteelDesigner.ICapacities
    {
        SteelDesigner.CCapacityList PhiVnt { get; } 

        SteelDesigner.CCapacityList PhiVnr { get;}
    }
}
