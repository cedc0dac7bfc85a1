/*
 * Declares the settings that a connection implementing this type exposes beyond IConnection, for
 * two members joined by cover plates. Each member has a section, material and
 * BuiltUpIFlangePosition, and each plate side has a bolt, an int bolt grid, Quantity spacings and
 * edge distances, hole types for member and plate, and efL or efR. Unlike ISPlateBSBS, there are
 * no ConnectionTypes or weld members, so through this interface each side is described only by
 * bolts. Loads is get-only.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Web cover plate beam splice connection.
    /// </summary>
    public interface IWebCoverPlateBS : IConnection
    {
        LoadsV2Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool SeismicProvisions { get; set; }

        bool CenteredMembers { get; set; }

        Quantity Setback { get; set; }

        string LMemberSection { get; set; }

        string LMemberPlateMaterial { get; set; }

        /// <summary>
        /// Each member has its own BuiltUpIFlangePosition, so the left and right members can be set
        /// to different flange positions.
        /// </summary>
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        string RMemberSection { get; set; }

        string RMemberPlateMaterial { get; set; }

        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        Quantity PlateTp { get; set; }

        string LPlateMaterial { get; set; }

        /// <summary>
        /// SymmetricalConnection and PlateNp are plain flags; nothing declared here copies values
        /// from one side to the other.
        /// </summary>
        bool SymmetricalConnection { get; set; }

        bool PlateNp { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity DistTopEdge { get; set; }

        string LMemberPlateBoltsBolt { get; set; }

        int LMemberPlateBoltsNcol { get; set; }

        int LMemberPlateBoltsNrow { get; set; }

        Quantity LMemberPlateBoltsSpaH { get; set; }

        Quantity LMemberPlateBoltsSpaV { get; set; }

        Quantity LPlateLev { get; set; }

        Quantity LPlateLeh { get; set; }

        /// <summary>
        /// Hole type and slot direction are set for the member and the plate separately on each
        /// side, so four pairs exist in total.
        /// </summary>
        HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }

        HoleTypes LPlateBoltsBoltHT { get; set; }

        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        Quantity efL { get; set; }

        string RMemberPlateBoltsBolt { get; set; }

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
    }
}
