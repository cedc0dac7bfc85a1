/*
 * Exposes compression results as capacity lists: Pdr and Pdt match the r and t criteria settings,
 * alongside PdFTB and one slenderness list per direction.
 */
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
     public interface IAxialCompressionCapacities07LSD : ICapacities         
    {
        CCapacityList Pdr { get; }
        CCapacityList Pdt { get; }       
        CCapacityList PdFTB { get; }

        CCapacityList compressionSlendernessR
        {
            get;
        }

        CCapacityList compressionSlendernessT
        {
            get;
        }
    }
     
}
