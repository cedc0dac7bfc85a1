/*
 * Declares the settings that a connection implementing this type exposes beyond IConnection, for
 * two members joined by plates. The L-prefixed and R-prefixed groups declare the same member types
 * in the same order: section and material for each member, then, for each plate side, a
 * ConnectionTypes choice, bolt, bolt grid, edge distances, weld, an int weld member, efL or efR,
 * and the plate B value. Loads is get-only and typed LoadsV2, without the Ax suffix used by the
 * other single plate interfaces.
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

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Single plate beam splice connection.
    /// </summary>
    public interface ISPlateBSBS : IConnection
    {
        LoadsV2 Loads { get; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        /// <summary>
        /// CenteredMembers and SymmetricalConnection are plain flags; whether either one makes an
        /// R-prefixed value follow its L-prefixed counterpart is decided by the implementer, not by
        /// this interface.
        /// </summary>
        bool CenteredMembers { get; set; }

        Quantity Setback { get; set; }

        string LMemberSection { get; set; }

        string LMemberPlateMaterial { get; set; }

        string RMemberSection { get; set; }

        string RMemberPlateMaterial { get; set; }

        Quantity PlateTp { get; set; }

        string LPlateMaterial { get; set; }

        bool SymmetricalConnection { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity DistTopEdge { get; set; }

        bool PlateNp { get; set; }

        Quantity WeldSetBack { get; set; }

        /// <summary>
        /// Each side has its own ConnectionTypes member, so the bolt members and the weld members
        /// for that side can both be present whichever type is chosen.
        /// </summary>
        ConnectionTypes LMemberPlateBoltsBolted { get; set; }

        string LMemberPlateBoltsBolt { get; set; }

        int LMemberPlateBoltsNcol { get; set; }

        int LMemberPlateBoltsNrow { get; set; }

        Quantity LMemberPlateBoltsSpaH { get; set; }

        Quantity LMemberPlateBoltsSpaV { get; set; }

        Quantity LPlateLev { get; set; }

        Quantity LPlateLeh { get; set; }

        string LMemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// The WeldD members are int, not Quantity, so no unit is attached to them.
        /// </summary>
        int LMemberPlateWeldsWeldD { get; set; }

        Quantity efL { get; set; }

        Quantity LPlateB { get; set; }

        ConnectionTypes RMemberPlateBoltsBolted { get; set; }

        string RMemberPlateBoltsBolt { get; set; }

        int RMemberPlateBoltsNcol { get; set; }

        int RMemberPlateBoltsNrow { get; set; }

        Quantity RMemberPlateBoltsSpaH { get; set; }

        Quantity RMemberPlateBoltsSpaV { get; set; }

        Quantity RPlateLev { get; set; }

        Quantity RPlateLeh { get; set; }

        string RMemberPlateWeldsWeld { get; set; }

        int RMemberPlateWeldsWeldD { get; set; }

        Quantity efR { get; set; }

        Quantity RPlateB { get; set; }
    }
}
