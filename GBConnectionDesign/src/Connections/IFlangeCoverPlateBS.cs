/*
 * Declares the settings of a flange cover plate beam splice as properties around a read-only
 * LoadsM3M2Ax Loads. There is a single Section and a single BeamPlateMaterial, a setback, and a
 * double plate flag. Top and bottom cover plates share one TopFPlateMaterial, with one bolt group
 * and one weld name.
 */
using Bentley.Structural;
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
    /// Flange cover plate beam splice connection.
    /// </summary>
    public interface IFlangeCoverPlateBS : IConnection
    {
        LoadsM3M2Ax Loads { get; }

        bool ShearedEdges { get; set; }

        bool SeismicProvisions { get; set; }

        string Section { get; set; }

        string BeamPlateMaterial { get; set; }

        Quantity Setback { get; set; }

        bool HasDoublePlate { get; set; }

        string TopFPlateMaterial { get; set; }

        Quantity TopFPlateL { get; set; }

        Quantity TopFPlateB { get; set; }

        Quantity TopFPlateTp { get; set; }

        Quantity BottomFPlateL { get; set; }

        Quantity BottomFPlateB { get; set; }

        Quantity BottomFPlateTp { get; set; }

        ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }

        string FPlatedBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Unlike the flange plate connections, this bolt group declares both a column count and a
        /// row count.
        /// </summary>
        int FPlatedBeamPlateBoltsNcol { get; set; }

        int FPlatedBeamPlateBoltsNrow { get; set; }

        Quantity FPlatedBeamPlateBoltsSpah { get; set; }

        Quantity FPlatedBeamPlateBoltsSpav { get; set; }

        Quantity FPlatedTopFPlateLev { get; set; }

        Quantity FPlatedTopFPlateLeh { get; set; }

        Quantity FPlatedTopef { get; set; }

        Quantity FPlatedBottomFPlateLev { get; set; }

        Quantity FPlatedBottomFPlateLeh { get; set; }

        Quantity FPlatedBotef { get; set; }

        /// <summary>
        /// Three hole type and slot direction pairs, for the beam plate, top plate and bottom plate
        /// bolts.
        /// </summary>
        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BottomFPlateBoltsBoltHT { get; set; }

        SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// The weld has only a name; no weld size is declared.
        /// </summary>
        string PlateWeldsWeld { get; set; }
    }
}
