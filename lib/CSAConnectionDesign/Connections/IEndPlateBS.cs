/*
 * Declares an end plate beam splice as a get-only Loads object plus settable members for the beam,
 * the plate, its weld and its bolt group. Bolt layout comes from both a BoltsOnFourSides flag and
 * an HSSSpliceMomentBoltConfiguration value, and both stay settable together.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The bolted end-plate beam splice to CSA S16: its loads, the beam, the end plate, its welds and
    /// its bolts.
    /// </summary>
    public interface IEndPlateBS : IConnection
    {
        /// <summary>
        /// Get-only and typed ILoadsV2M3Ax; callers read the loads through it but cannot reassign
        /// it.
        /// </summary>
        ILoadsV2M3Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool ConsiderAsMomentEndPlate { get; set; }

        string BeamSection { get; set; }

        string BeamMaterial { get; set; }

        SectionRotationAngle BeamRotation { get; set; }

        Quantity tp { get; set; }

        string EndPlateMaterial { get; set; }

        string EndPlateWeldsWeld { get; set; }

        Quantity EndPlateWeldsWeldSize { get; set; }

        bool BoltsOnFourSides { get; set; }

        HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }

        string Bolt { get; set; }

        /// <summary>
        /// Ncol, Nrow and Nbolts are three separate ints; this interface does not derive Nbolts
        /// from the other two.
        /// </summary>
        int Ncol { get; set; }

        int Nrow { get; set; }

        int Nbolts { get; set; }

        Quantity SpaH { get; set; }

        Quantity SpaV { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity DistanceToColumn { get; set; }

        HoleTypes EndPlateBoltHT { get; set; }

        SlotDirection EndPlateBoltVertSlot { get; set; }
    }
}
