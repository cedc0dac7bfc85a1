/*
 * Declares the settings of a flange cover plate column splice as properties around a read-only
 * LoadsCM3M2Ax Loads. A top and a bottom column each have their own section and material, and top
 * and bottom plate bolt groups each have counts, spacings and edge distances. Plate material and
 * bolt are declared once, as TopFPlateMaterial and TopFPlateBoltsBolt, with no bottom
 * counterparts.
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

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Flange cover plate column splice connection.
    /// </summary>
    public interface IFlangeCoverPlateCS : IConnection
    {
        LoadsCM3M2Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool SeismicProvisions { get; set; }

        Quantity Setback { get; set; }

        string TopColumnSection { get; set; }

        string TopColumnPlateMaterial { get; set; }

        string BotColumnSection { get; set; }

        string BotColumnPlateMaterial { get; set; }

        bool HasDoublePlate { get; set; }

        string TopFPlateMaterial { get; set; }

        Quantity Tp { get; set; }

        string TopFPlateBoltsBolt { get; set; }

        /// <summary>
        /// Each side has two hole type and slot direction pairs, one named for the column plate and
        /// one for the flange plate. They are separate properties, and this interface does not tie
        /// them to each other.
        /// </summary>
        HoleTypes TopColumnPlateBoltsBoltHT { get; set; }

        SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }

        Quantity TopFPlateL { get; set; }

        Quantity BotFPlateL { get; set; }

        Quantity B { get; set; }

        ConnectionTypes TopFPlateBoltsBolted { get; set; }

        /// <summary>
        /// Column and row counts are ints, while spacings and edge distances are Quantity values.
        /// </summary>
        int TopFPlateBoltsNcol { get; set; }

        int TopFPlateBoltsNrow { get; set; }

        Quantity TopFPlateBoltsSpaH { get; set; }

        Quantity TopFPlateBoltsSpaV { get; set; }

        Quantity TopFPlateLev { get; set; }

        Quantity TopFPlateLeh { get; set; }

        Quantity Topef { get; set; }

        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        ConnectionTypes BotFPlateBoltsBolted { get; set; }

        int BotFPlateBoltsNcol { get; set; }

        int BotFPlateBoltsNrow { get; set; }

        Quantity BotFPlateBoltsSpaH { get; set; }

        Quantity BotFPlateBoltsSpaV { get; set; }

        Quantity BotFPlateLev { get; set; }

        Quantity BotFPlateLeh { get; set; }

        Quantity Botef { get; set; }

        HoleTypes BotColumnPlateBoltsBoltHT { get; set; }

        SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }
    }
}
