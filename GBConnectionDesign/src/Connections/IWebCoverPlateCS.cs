/*
 * Declares the settings that a connection implementing this type exposes beyond IConnection, for a
 * top and a bottom column joined by cover plates, with per-column section, material and flange
 * position, one plate thickness and material, and left and right bolt groups with their hole
 * types. The members use the CLR names String, Boolean and Int32, which are the same types as
 * string, bool and int in the other interfaces. Loads is get-only; the rest are read/write and
 * left to the implementer to store and check.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Web cover plate column splice connection.
    /// </summary>
    public interface IWebCoverPlateCS : IConnection
    {
        LoadsV2Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool SeismicProvisions { get; set; }

        Quantity Setback { get; set; }

        String TopColumnSection { get; set; }

        String TopColumnPlateMaterial { get; set; }

        /// <summary>
        /// Each column has its own BuiltUpIFlangePosition, so the two columns can be set to
        /// different flange positions.
        /// </summary>
        BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        String BotColumnSection { get; set; }

        String BotColumnPlateMaterial { get; set; }

        BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        /// <summary>
        /// Only one plate thickness and material are declared, both L-prefixed; there is no
        /// R-prefixed counterpart.
        /// </summary>
        Quantity LPlateTp { get; set; }

        String LPlateMaterial { get; set; }

        Boolean SymmetricalConnection { get; set; }

        Boolean PlateNp { get; set; }

        String LMemberPlateBoltsBolt { get; set; }

        Int32 LMemberPlateBoltsNcol { get; set; }

        Int32 LMemberPlateBoltsNrow { get; set; }

        Quantity LMemberPlateBoltsSpaH { get; set; }

        Quantity LMemberPlateBoltsSpaV { get; set; }

        Quantity LPlateLev { get; set; }

        Quantity LPlateLeh { get; set; }

        Quantity efL { get; set; }

        HoleTypes LPlateBoltsBoltHT { get; set; }

        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// LmemberPlateBoltsBoltHT and its R counterpart use a lower-case m, unlike
        /// LMemberPlateBoltsBolt above, and callers must use that exact spelling.
        /// </summary>
        HoleTypes LmemberPlateBoltsBoltHT { get; set; }

        SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }

        String RMemberPlateBoltsBolt { get; set; }

        Int32 RMemberPlateBoltsNcol { get; set; }

        Int32 RMemberPlateBoltsNrow { get; set; }

        Quantity RMemberPlateBoltsSpaH { get; set; }

        Quantity RMemberPlateBoltsSpaV { get; set; }

        Quantity RPlateLev { get; set; }

        Quantity RPlateLeh { get; set; }

        Quantity efR { get; set; }

        HoleTypes RPlateBoltsBoltHT { get; set; }

        SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        HoleTypes RmemberPlateBoltsBoltHT { get; set; }

        SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
    }
}
