/*
 * Extends the 2004 axial compression capacities, keeping PhiPnAxialCompression and adding a
 * read-only distortional buckling capacity list.
 */
using SteelDesign=Bentley.Structural.SteelDesign;
using AISI2004Results= Bentley.Structural.AISISteelDesign.AISI2004.Results;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Results
{
    public interface IAxialCompressionCapacities2007
                   : AISI2004Results.IAxialCompressionCapacities2004
    {
        SteelDesign.CCapacityList PhiPnDistortionalbuckling { get; }
    }
}
