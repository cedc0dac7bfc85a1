/*
 * Extends ICapacities with read-only bending capacity lists. Section strength, lateral-torsional
 * buckling strength and closed cylindrical tubular strength each come in an r and a t variant.
 */
using SteelDesigner=Bentley.Structural.SteelDesign;


namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IBendingCapacities2004:SteelDesigner.ICapacities
    {
        SteelDesigner.CCapacityList PhiMnSectionStrengthr { get; }
        SteelDesigner.CCapacityList PhiMnSectionStrengtht { get; }

        SteelDesigner.CCapacityList PhiMnLateralTorsionalBucklingStrengthr { get; }
        SteelDesigner.CCapacityList PhiMnLateralTorsionalBucklingStrengtht { get; }

        SteelDesigner.CCapacityList PhiMnClosedCyllindricalTubularStrengthr { get; }
        SteelDesigner.CCapacityList PhiMnClosedCyllindricalTubularStrengtht { get; }

        /// <summary>
        /// This is the only capacity here with no r/t pair.
        /// </summary>
        SteelDesigner.CCapacityList PhiMnReducedByRotationalStiffness { get; }


    }
}
