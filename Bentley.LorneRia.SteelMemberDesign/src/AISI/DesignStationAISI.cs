/*
 * One design point of a member; Run builds the member design from the first station and designs
 * each station's Forces.
 */
using SteelSectionsLibrary;
using Bentley.Structural.AISISteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign.AISI
{
    public class DesignStationAISI
    {
        public ISection Section { get; set; }

        public Material Material { get; set; }

        public Forces Forces { get; set; }
        
        public double AtPercentage { get; set; }
    }
}
