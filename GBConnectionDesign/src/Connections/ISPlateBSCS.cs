/*
 * Declares the settings that a connection implementing this type exposes beyond IConnection, for a
 * top and a bottom column joined by plates. The L-prefixed and R-prefixed groups each hold a
 * ConnectionTypes choice, a bolt and bolt grid, edge distances, efL or efR, hole types for the
 * plate and the member, a FilletArrangeType and weld members. Loads is get-only and typed
 * LoadsCV2; the rest are read/write, with storage and checks left to the implementer.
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
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Single plate column splice connection.
    /// </summary>
    public interface ISPlateBSCS : IConnection
    {
        LoadsCV2 Loads { get; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        string TopColumnSection { get; set; }

        string TopColumnPlateMaterial { get; set; }

        string BotColumnSection { get; set; }

        string BotColumnPlateMaterial { get; set; }

        /// <summary>
        /// SymmetricalConnection is only a flag; nothing here ties the R-prefixed members to the
        /// L-prefixed ones.
        /// </summary>
        bool SymmetricalConnection { get; set; }

        bool Np { get; set; }

        Quantity LPlateTp { get; set; }

        string LPlateMaterial { get; set; }

        /// <summary>
        /// LPlateB and RPlateB are declared together here, ahead of both side groups, rather than
        /// inside their own groups.
        /// </summary>
        Quantity LPlateB { get; set; }

        Quantity RPlateB { get; set; }

        Quantity Weldsetback { get; set; }

        ConnectionTypes LMemberPlateBoltsBolted { get; set; }

        string LMemberPlateBoltsBolt { get; set; }

        int LMemberPlateBoltsNcol { get; set; }

        int LMemberPlateBoltsNrow { get; set; }

        Quantity LMemberPlateBoltsSpaH { get; set; }

        Quantity LMemberPlateBoltsSpaV { get; set; }

        Quantity LPlateLev { get; set; }

        Quantity LPlateLeh { get; set; }

        Quantity efL { get; set; }

        /// <summary>
        /// Each side sets hole type and slot direction separately for the plate and for the member.
        /// </summary>
        HoleTypes LPlateBoltsBoltHT { get; set; }

        SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        HoleTypes LMemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// The slot member is spelled LmemberPlateBoltsBoltVertSlot with a lower-case m, unlike
        /// LMemberPlateBoltsBoltHT beside it, and must be used with that exact spelling; the same
        /// applies on the R side.
        /// </summary>
        SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }

        FilletArrangeType LMemberPlateWeldsArrangef { get; set; }

        /// <summary>
        /// The left weld string is LMemberPlateWeldsWeld, while the right one is
        /// RMemberPlatePlateWeldsWeld; both int members use the PlatePlate form.
        /// </summary>
        string LMemberPlateWeldsWeld { get; set; }

        int LMemberPlatePlateWeldsWeldD { get; set; }

        ConnectionTypes RMemberPlateBoltsBolted { get; set; }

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

        HoleTypes RMemberPlateBoltsBoltHT { get; set; }

        SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }

        FilletArrangeType RMemberPlateWeldsArrangef { get; set; }

        string RMemberPlatePlateWeldsWeld { get; set; }

        int RMemberPlatePlateWeldsWeldD { get; set; }
    }
}
