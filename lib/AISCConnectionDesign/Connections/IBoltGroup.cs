/*
 * Declares a bolt group as properties only. It has a get-only loads object and a get-only bolt
 * coordinate object, settable pattern inputs, and two plies that each have their own material,
 * thickness, hole type and slot direction. Min and max row and column counts are declared for bolt
 * optimization.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// A bolt group to AISC 360: its loads, bolt coordinates and the inputs its editor (BoltGroup_VM)
    /// reads and writes.
    /// </summary>
    public interface IBoltGroup : IConnection
    {
        /// <summary>
        /// Get-only, so loads are changed through the returned IBoltGroupLoad object rather than
        /// replaced.
        /// </summary>
        IBoltGroupLoad Loads { get; }

        AISCDesignCode DesignCode { get; set; }

        bool IsCorrosionExposed { get; set; }

        BoltGroupAnalysisMethod AnalysisMethod { get; set; }

        double PryingFactor { get; set; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        IheBoltsCoordinates BoltsCoordinates { get; }

        string Bolt { get; set; }

        ArrangementType ArrangementType { get; set; }

        int Ncol { get; set; }

        int Nrow { get; set; }

        Quantity Spah { get; set; }

        Quantity Spav { get; set; }

        Quantity LeH { get; set; }

        Quantity Lev { get; set; }

        bool Staggered { get; set; }

        ShearPlanes ShearPlanes { get; set; }

        /// <summary>
        /// Plates 1 and 2 are declared as matching sets of four members, one set per ply.
        /// </summary>
        string PlateMaterial1 { get; set; }

        Quantity PlateThickness1 { get; set; }

        HoleTypes HoleType1 { get; set; }

        SlotDirection VertSlot1 { get; set; }

        string PlateMaterial2 { get; set; }

        Quantity PlateThickness2 { get; set; }

        HoleTypes HoleType2 { get; set; }

        SlotDirection VertSlot2 { get; set; }

        bool OptimizeBolt { get; set; }

        /// <summary>
        /// Nothing here keeps MinCols at or below MaxCols, or MinRows at or below MaxRows; with
        /// MinCols 4 and MaxCols 2 both values are still accepted by the interface itself.
        /// </summary>
        int MinCols { get; set; }

        int MaxCols { get; set; }

        int MinRows { get; set; }

        int MaxRows { get; set; }
    }
}
