/*
 * Declares the inputs of a horizontal gusset joining a right beam, a front beam governed by
 * HasFrontBeam, and one front-right brace, plus a read-only ILoadsHCBB loads object of the same
 * type IHorizontalGussetCBB exposes. The members form groups for the beams, the brace, one
 * unprefixed gusset, and two beam-to-gusset angle connections. Each angle connection splits into a
 * beam side and a support side, each with its own connection type, bolts, grid, hole settings and
 * weld, plus a gusset bolt group. Sections, materials, bolts and welds are strings, weld sizes are
 * ints and lengths are Quantity values. No call order is fixed, and no flag is tied to the members
 * it names.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The horizontal brace gusset between beams (BBB) to AISC 360: its loads and the inputs its editor
    /// (HorizontalGussetBBB_VM) reads and writes.
    /// </summary>
    public interface IHorizontalGussetBBB : IConnection
    {
        /// <summary>
        /// Get-only and typed ILoadsHCBB, the same loads interface IHorizontalGussetCBB exposes, so
        /// load code written against that type can be used with either connection.
        /// </summary>
        ILoadsHCBB Loads { get; }

        AISCDesignCode DesignCode { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool HoleDeformation { get; set; }

        bool ShearedEdges { get; set; }

        /// <summary>
        /// Only the front beam has a presence flag in this interface; the right beam has none. The
        /// front beam's section, material, setback and angle members stay declared whatever this
        /// flag holds.
        /// </summary>
        bool HasFrontBeam { get; set; }

        /// <summary>
        /// Top alignment and VerticalOffset are separate members. The interface does not zero or
        /// ignore the offset when the members are top aligned, so that choice lies with the
        /// implementation.
        /// </summary>
        bool HorizontalMembersTopAligned { get; set; }

        Quantity VerticalOffset { get; set; }

        bool BraceAtOppositeQuadrant { get; set; }

        string RightBeamSection { get; set; }

        string RightBeamMaterial { get; set; }

        Quantity RightBeamSetback { get; set; }

        string FrontBeamSection { get; set; }

        string FrontBeamMaterial { get; set; }

        Quantity FrontBeamSetback { get; set; }

        string FrontRightBraceSection { get; set; }

        string FrontRightBraceMaterial { get; set; }

        /// <summary>
        /// The skew angle is a bare double while the setbacks are Quantity values, so the angle's
        /// unit is not carried by its type.
        /// </summary>
        double FrontRightBraceSkewAngle { get; set; }

        Quantity FrontRightBraceSetback { get; set; }

        bool FrontRightBraceLongLegOnGusset { get; set; }

        bool FrontRightBraceTopConnected { get; set; }

        bool FrontRightBraceBraceInvert { get; set; }

        /// <summary>
        /// These gusset members carry no prefix. IHorizontalGussetCBB names its counterparts
        /// FrontRightGusset and uses column and beam clearances where this interface has beam-side
        /// and girder-side joint clearances, so shared code cannot match the two by name.
        /// </summary>
        Quantity GussetThickness { get; set; }

        string GussetMaterial { get; set; }

        Quantity GussetJointClearanceBeamSide { get; set; }

        Quantity GussetJointClearanceGirderSide { get; set; }

        Quantity GussetSingleBeamGussetBeamSideLength { get; set; }

        Quantity GussetSingleBeamGussetColumnSideLength { get; set; }

        Quantity GussetBeamSideDistanceToConnector { get; set; }

        Quantity GussetGirderSideDistanceToConnector { get; set; }

        /// <summary>
        /// The diagonal cut flags for the brace side and the girder side are independent bools. The
        /// two cut-to-bolt distances after them are declared whatever the flags hold.
        /// </summary>
        bool GussetConsiderDiagonalCutOnBraceSide { get; set; }

        bool GussetConsiderDiagonalCutOnGirderSide { get; set; }

        Quantity GussetDistanceExternalCutToBolts { get; set; }

        Quantity GussetDistanceInsideCutToBolts { get; set; }

        /// <summary>
        /// Right beam angle group: section, material, three placement bools, length, then the beam
        /// side's connection type, bolt string, grid counts, spacings, edge distances, and hole
        /// settings kept separately for the member and for the angle.
        /// </summary>
        string RightBeamToGussetAngleSection { get; set; }

        string RightBeamToGussetAngleMaterial { get; set; }

        bool RightBeamToGussetAngleShortLegOnBeam { get; set; }

        bool RightBeamToGussetIsDoubleAngle { get; set; }

        bool RightBeamToGussetAngleLocatedAtTop { get; set; }

        Quantity RightBeamToGussetAngleLength { get; set; }

        /// <summary>
        /// The beam side's ConnectionTypes value is set independently of its bolt and weld members.
        /// Both sets are declared whichever type is chosen, so the implementation decides which set
        /// is read.
        /// </summary>
        ConnectionTypes RightBeamToGussetAngleBeamSideConnectionType { get; set; }

        string RightBeamToGussetAngleBeamSideBolts { get; set; }

        int RightBeamToGussetAngleBeamSideBoltNcols { get; set; }

        int RightBeamToGussetAngleBeamSideBoltNrows { get; set; }

        Quantity RightBeamToGussetAngleBeamSideBoltsSpaH { get; set; }

        Quantity RightBeamToGussetAngleBeamSideBoltsSpaV { get; set; }

        Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeV { get; set; }

        Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeH { get; set; }

        HoleTypes RightBeamToGussetAngleBeamSideBoltsMemberHoleType { get; set; }

        SlotDirection RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection { get; set; }

        HoleTypes RightBeamToGussetAngleBeamSideBoltsAngleHoleType { get; set; }

        /// <summary>
        /// The right beam's gusset bolt rows, spacings and edge distances are declared here, apart
        /// from the rest of the group. The group resumes at
        /// RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection and ends with
        /// RightBeamToGussetNcols, so a search for it must cover both places.
        /// </summary>
        int RightBeamToGussetNrows { get; set; }

        Quantity RightBeamToGussetSpaV { get; set; }

        Quantity RightBeamToGussetSpaH { get; set; }

        Quantity RightBeamToGussetLeV { get; set; }

        Quantity RightBeamToGussetLeH { get; set; }

        /// <summary>
        /// The front beam angle group is declared in one run, with the same members as the right
        /// beam group.
        /// </summary>
        string FrontBeamToGussetAngleSection { get; set; }

        string FrontBeamToGussetAngleMaterial { get; set; }

        bool FrontBeamToGussetAngleShortLegOnBeam { get; set; }

        bool FrontBeamToGussetIsDoubleAngle { get; set; }

        bool FrontBeamToGussetAngleLocatedAtTop { get; set; }

        Quantity FrontBeamToGussetAngleLength { get; set; }

        ConnectionTypes FrontBeamToGussetAngleBeamSideConnectionType { get; set; }

        string FrontBeamToGussetAngleBeamSideBolts { get; set; }

        int FrontBeamToGussetAngleBeamSideBoltNcols { get; set; }

        int FrontBeamToGussetAngleBeamSideBoltNrows { get; set; }

        Quantity FrontBeamToGussetAngleBeamSideBoltsSpaH { get; set; }

        Quantity FrontBeamToGussetAngleBeamSideBoltsSpaV { get; set; }

        Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeV { get; set; }

        Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeH { get; set; }

        HoleTypes FrontBeamToGussetAngleBeamSideBoltsMemberHoleType { get; set; }

        SlotDirection FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection { get; set; }

        HoleTypes FrontBeamToGussetAngleBeamSideBoltsAngleHoleType { get; set; }

        SlotDirection FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection { get; set; }

        string FrontBeamToGussetAngleBeamSideWeld { get; set; }

        int FrontBeamToGussetAngleBeamSideWeldD { get; set; }

        ConnectionTypes FrontBeamToGussetAngleSupportSideConnectionType { get; set; }

        string FrontBeamToGussetAngleSupportSideBolts { get; set; }

        int FrontBeamToGussetAngleSupportSideBoltNcols { get; set; }

        int FrontBeamToGussetAngleSupportSideBoltNrows { get; set; }

        Quantity FrontBeamToGussetAngleSupportSideBoltsSpaH { get; set; }

        Quantity FrontBeamToGussetAngleSupportSideBoltsSpaV { get; set; }

        Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeV { get; set; }

        Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeH { get; set; }

        HoleTypes FrontBeamToGussetAngleSupportSideBoltsMemberHoleType { get; set; }

        SlotDirection FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection { get; set; }

        HoleTypes FrontBeamToGussetAngleSupportSideBoltsAngleHoleType { get; set; }

        SlotDirection FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection { get; set; }

        string FrontBeamToGussetAngleSupportSideWeld { get; set; }

        int FrontBeamToGussetAngleSupportSideWeldD { get; set; }

        /// <summary>
        /// Bolts between the front beam angle and the gusset: one bolt string, one hole type and
        /// slot direction pair named for the gusset and another pair without it, then the grid
        /// counts, spacings and edge distances.
        /// </summary>
        string FrontBeamToGussetBolts { get; set; }

        HoleTypes FrontBeamToGussetGussetHoleType { get; set; }

        SlotDirection FrontBeamToGussetGussetSlotDirection { get; set; }

        HoleTypes FrontBeamToGussetHoleType { get; set; }

        SlotDirection FrontBeamToGussetSlotDirection { get; set; }

        int FrontBeamToGussetNcols { get; set; }

        int FrontBeamToGussetNrows { get; set; }

        Quantity FrontBeamToGussetSpaV { get; set; }

        Quantity FrontBeamToGussetSpaH { get; set; }

        Quantity FrontBeamToGussetLeV { get; set; }

        Quantity FrontBeamToGussetLeH { get; set; }

        /// <summary>
        /// The brace-to-gusset bolt group has the same shape as the beam-to-gusset bolt groups. Its
        /// int counts do not exclude zero or negative values.
        /// </summary>
        string FrontRightBraceBolts { get; set; }

        HoleTypes FrontRightBraceGussetHoleType { get; set; }

        SlotDirection FrontRightBraceGussetSlotDirection { get; set; }

        HoleTypes FrontRightBraceHoleType { get; set; }

        SlotDirection FrontRightBraceSlotDirection { get; set; }

        int FrontRightBraceNcols { get; set; }

        int FrontRightBraceNrows { get; set; }

        Quantity FrontRightBraceSpaV { get; set; }

        Quantity FrontRightBraceSpaH { get; set; }

        Quantity FrontRightBraceLeV { get; set; }

        Quantity FrontRightBraceLeH { get; set; }

        SlotDirection RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection { get; set; }

        string RightBeamToGussetAngleBeamSideWeld { get; set; }

        int RightBeamToGussetAngleBeamSideWeldD { get; set; }

        ConnectionTypes RightBeamToGussetAngleSupportSideConnectionType { get; set; }

        string RightBeamToGussetAngleSupportSideBolts { get; set; }

        int RightBeamToGussetAngleSupportSideBoltNcols { get; set; }

        int RightBeamToGussetAngleSupportSideBoltNrows { get; set; }

        Quantity RightBeamToGussetAngleSupportSideBoltsSpaH { get; set; }

        Quantity RightBeamToGussetAngleSupportSideBoltsSpaV { get; set; }

        Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeV { get; set; }

        Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeH { get; set; }

        HoleTypes RightBeamToGussetAngleSupportSideBoltsMemberHoleType { get; set; }

        SlotDirection RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection { get; set; }

        HoleTypes RightBeamToGussetAngleSupportSideBoltsAngleHoleType { get; set; }

        SlotDirection RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection { get; set; }

        string RightBeamToGussetAngleSupportSideWeld { get; set; }

        int RightBeamToGussetAngleSupportSideWeldD { get; set; }

        string RightBeamToGussetBolts { get; set; }

        HoleTypes RightBeamToGussetGussetHoleType { get; set; }

        SlotDirection RightBeamToGussetGussetSlotDirection { get; set; }

        HoleTypes RightBeamToGussetHoleType { get; set; }

        SlotDirection RightBeamToGussetSlotDirection { get; set; }

        /// <summary>
        /// Column count of the right beam gusset bolt grid whose row count and spacings are
        /// declared earlier, after RightBeamToGussetAngleBeamSideBoltsAngleHoleType.
        /// </summary>
        int RightBeamToGussetNcols { get; set; }
    }
}
