/*
 * Declares the settings a column web splice exposes: a read-only loads object, shared bolting and
 * slip options, the top and bottom columns, and left and right plate bolt groups. The bolt groups
 * keep the L… and R… naming of the beam splice although the members here are top and bottom
 * columns.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The web cover plate column splice to CSA S16: its loads, the columns, the web plates, their
    /// bolts and welds.
    /// </summary>
    public interface IWebCoverPlateCS : IConnection
    {
        /// <summary>
        /// Get-only; ILoadsCV2 differs from the ILoadsV2 of the beam splice.
        /// </summary>
        ILoadsCV2 Loads { get; }

        bool ShearedEdges { get; set; }

        bool ThreadsIncludedInShearPlane { get; set; }

        bool ConsiderSlipResistanceAtBeam { get; set; }

        SurfaceClass ContactSurfaceClass { get; set; }

        Quantity Setback { get; set; }

        string TopColumnSection { get; set; }

        string TopColumnPlateMaterial { get; set; }

        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        string BotColumnSection { get; set; }

        string BotColumnPlateMaterial { get; set; }

        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        Quantity LPlateTp { get; set; }

        string LPlateMaterial { get; set; }

        /// <summary>
        /// Set independently of the R… values; nothing here copies left to right.
        /// </summary>
        bool SymmetricalConnection { get; set; }

        bool PlateNp { get; set; }

        string LMemberPlateBoltsBolt { get; set; }

        int LMemberPlateBoltsNcol { get; set; }

        int LMemberPlateBoltsNrow { get; set; }

        Quantity LMemberPlateBoltsSpaH { get; set; }

        Quantity LMemberPlateBoltsSpaV { get; set; }

        Quantity LPlateLev { get; set; }

        Quantity LPlateLeh { get; set; }

        Quantity efL { get; set; }

        HoleTypes LPlateBoltsBoltHT { get; set; }

        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Spelled Lmember with a lower-case m, unlike LMemberPlateBoltsBolt above and the beam
        /// splice's LMemberPlateBoltsBoltHT; code that binds by name must match this spelling.
        /// </summary>
        HoleTypes LmemberPlateBoltsBoltHT { get; set; }

        SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }

        string RMemberPlateBoltsBolt { get; set; }

        int RMemberPlateBoltsNcol { get; set; }

        int RMemberPlateBoltsNrow { get; set; }

        Quantity RMemberPlateBoltsSpaH { get; set; }

        Quantity RMemberPlateBoltsSpaV { get; set; }

        Quantity RPlateLev { get; set; }

        Quantity RPlateLeh { get; set; }

        Quantity efR { get; set; }

        HoleTypes RPlateBoltsBoltHT { get; set; }

        SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Same lower-case spelling as its left-hand counterpart.
        /// </summary>
        HoleTypes RmemberPlateBoltsBoltHT { get; set; }

        SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
    }
}
