/*
 * Declares the settings a beam web splice exposes: a read-only loads object, shared options for
 * bolting and slip, and two mirrored groups, L… and R…, each with a beam section, plate material,
 * bolt pattern, hole types and weld. SymmetricalConnection sits beside both groups, but the
 * interface copies nothing between them, so the implementing class decides whether the right-hand
 * values are read or derived. Lengths are Quantity values and bolt counts plain ints.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The web cover plate beam splice to CSA S16: its loads, the beams, the web plates, their bolts
    /// and welds.
    /// </summary>
    public interface IWebCoverPlateBS : IConnection
    {
        ILoadsV2 Loads { get; }

        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        SurfaceClass ContactSurfaceClass { get; set; }

        bool CenteredMembers { get; set; }

        Quantity Setback { get; set; }

        string LMemberSection { get; set; }

        string LMemberPlateMaterial { get; set; }

        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// Each beam has its own rotation, so the two sides need not be turned alike.
        /// </summary>
        SectionRotationAngle LeftBeamRotation { get; set; }

        string RMemberSection { get; set; }

        string RMemberPlateMaterial { get; set; }

        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        SectionRotationAngle RightBeamRotation { get; set; }

        Quantity PlateTp { get; set; }

        string LPlateMaterial { get; set; }

        bool SymmetricalConnection { get; set; }

        bool PlateNp { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity WeldSetBack { get; set; }

        /// <summary>
        /// One ConnectionTypes value per side; the bolt and weld properties for that side stay
        /// settable whichever value is chosen.
        /// </summary>
        ConnectionTypes LMemberPlateBoltsBolted { get; set; }

        string LMemberPlateBoltsBolt { get; set; }

        Quantity LeftBoltDistanceToTopBeamFlange { get; set; }

        /// <summary>
        /// Column and row counts are plain ints with no bound in this contract.
        /// </summary>
        int LMemberPlateBoltsNcol { get; set; }

        int LMemberPlateBoltsNrow { get; set; }

        Quantity LMemberPlateBoltsSpaH { get; set; }

        Quantity LMemberPlateBoltsSpaV { get; set; }

        Quantity LPlateLev { get; set; }

        Quantity LPlateLeh { get; set; }

        /// <summary>
        /// Each side has two hole type and slot pairs, one under the LMemberPlate prefix and one
        /// under LPlate, set independently.
        /// </summary>
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }

        HoleTypes LPlateBoltsBoltHT { get; set; }

        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        Quantity efL { get; set; }

        string LMemberPlateWeldsWeld { get; set; }

        Quantity LMemberPlateWeldsWeldSize { get; set; }

        Quantity LPlateB { get; set; }

        Quantity LPlateL { get; set; }

        /// <summary>
        /// Mirrors LMemberPlateBoltsBolted for the right beam.
        /// </summary>
        ConnectionTypes RMemberPlateBoltsBolted { get; set; }

        string RMemberPlateBoltsBolt { get; set; }

        Quantity RightBoltDistanceToTopBeamFlange { get; set; }

        int RMemberPlateBoltsNcol { get; set; }

        int RMemberPlateBoltsNrow { get; set; }

        Quantity RMemberPlateBoltsSpaH { get; set; }

        Quantity RMemberPlateBoltsSpaV { get; set; }

        Quantity RPlateLev { get; set; }

        Quantity RPlateLeh { get; set; }

        HoleTypes RMemberPlateBoltsBoltHT { get; set; }

        SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }

        HoleTypes RPlateBoltsBoltHT { get; set; }

        SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        Quantity efR { get; set; }

        string RMemberPlateWeldsWeld { get; set; }

        Quantity RMemberPlateWeldsWeldSize { get; set; }

        Quantity RPlateB { get; set; }
    }
}
