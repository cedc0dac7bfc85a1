/*
 * Declares the editable state of a tubular chord-branches joint: the load table, the design code,
 * which of six branch positions are present, and gap, overlap, eccentricity and placement order
 * for the top and bottom sides. It also holds the chord and branch sections, materials and
 * rotations, and the weld and reinforcing plate. The chord and each branch are named by section
 * and material strings. Only the four inclined branches (UR, UL, LL, LR) carry a slope angle; U
 * and L have none.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelTrussConnectionElements;

namespace AISCTrussConnectionDesign.Connections
{
    /// <summary>
    /// The tubular chord-branches connection as its editor edits it: its data (TubularChordBranches
    /// implements it); IConnection gives its name, Optimize and which variables apply.
    /// </summary>
    public interface ITubularChordBranches : IConnection
    {
        /// <summary>
        /// Read-only, so callers change the rows of the returned table rather than replace the
        /// table.
        /// </summary>
        LoadsChordBranches Loads { get; }

        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// The six Has flags say which branch positions are present; each position's Section,
        /// Material and Rotated properties below share that flag's prefix.
        /// </summary>
        bool HasUR { get; set; }

        bool HasU { get; set; }

        bool HasUL { get; set; }

        bool HasLL { get; set; }

        bool HasL { get; set; }

        bool HasLR { get; set; }

        /// <summary>
        /// Each side exposes a configuration together with a gap, an overlap and a user
        /// eccentricity, all three side by side as separate quantities.
        /// </summary>
        AdjacentBranchConfiguration TopConfig { get; set; }

        Quantity TopGap { get; set; }

        Quantity TopOverlap { get; set; }

        Quantity TopUserEcc { get; set; }

        TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }

        AdjacentBranchConfiguration BottomConfig { get; set; }

        Quantity BottomGap { get; set; }

        Quantity BottomOverlap { get; set; }

        Quantity BottomUserEcc { get; set; }

        TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }

        string ChordSection { get; set; }

        string ChordMaterial { get; set; }

        bool ChordRotated { get; set; }

        string URBranch_Section { get; set; }

        string URBranch_Material { get; set; }

        double URBranch_SlopeAngle { get; set; }

        bool URBranch_Rotated { get; set; }

        string UBranch_Section { get; set; }

        string UBranch_Material { get; set; }

        bool UBranch_Rotated { get; set; }

        string ULBranch_Section { get; set; }

        string ULBranch_Material { get; set; }

        double ULBranch_SlopeAngle { get; set; }

        bool ULBranch_Rotated { get; set; }

        string LLBranch_Section { get; set; }

        string LLBranch_Material { get; set; }

        double LLBranch_SlopeAngle { get; set; }

        bool LLBranch_Rotated { get; set; }

        string LBranch_Section { get; set; }

        string LBranch_Material { get; set; }

        bool LBranch_Rotated { get; set; }

        string LRBranch_Section { get; set; }

        string LRBranch_Material { get; set; }

        double LRBranch_SlopeAngle { get; set; }

        bool LRBranch_Rotated { get; set; }

        string Weld { get; set; }

        TrussWeldType WeldType { get; set; }

        /// <summary>
        /// WeldD is an int, unlike the Quantity dimensions of the reinforcing plate.
        /// </summary>
        int WeldD { get; set; }

        TrussReinforcingPlateType ReinforcingPlateType { get; set; }

        string ReinforcingPlateMaterial { get; set; }

        Quantity ReinforcingPlateLength { get; set; }

        Quantity ReinforcingPlateWidth { get; set; }

        Quantity ReinforcingPlateThickness { get; set; }
    }
}
