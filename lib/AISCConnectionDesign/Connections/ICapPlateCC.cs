/*
 * Declares the column cap plate as properties only. It has a get-only loads object and settable
 * inputs for the beam, column, cap plate, bolts, column weld and stiffeners. Lengths are Quantity
 * values and names are strings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The column cap plate to AISC 360: its loads and the inputs its editor (CapPlateCC_VM) reads and
    /// writes.
    /// </summary>
    public interface ICapPlateCC : IConnection
    {
        /// <summary>
        /// Get-only; loads go through the returned ILoadsCM3CAx object.
        /// </summary>
        ILoadsCM3CAx Loads { get; }

        AISCDesignCode DesignCode { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        bool BuiltUp { get; set; }

        string ColumnSection { get; set; }

        string ColumnPlateMaterial { get; set; }

        SupportOrientation SupportOrientation { get; set; }

        Quantity Tp { get; set; }

        Quantity BeamPlateTp { get; set; }

        string CapPlateMaterial { get; set; }

        string Bolt { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity Pf { get; set; }

        Quantity SpaV { get; set; }

        /// <summary>
        /// The cap plate and the beam plate each carry their own hole type and slot direction,
        /// though only one Bolt name is declared.
        /// </summary>
        HoleTypes CapPlateBoltsBoltHT { get; set; }

        SlotDirection CapPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BeamPlateBoltsBoltHT { get; set; }

        SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        string ColumnWeld { get; set; }

        int ColumnWeldD { get; set; }

        /// <summary>
        /// Ns is a CapPlateStiffeners enum, not a count; Cc, Ts, bs and Fy that follow are Quantity
        /// values.
        /// </summary>
        CapPlateStiffeners Ns { get; set; }

        Quantity Cc { get; set; }

        Quantity Ts { get; set; }

        Quantity bs { get; set; }

        Quantity Fy { get; set; }
    }
}
