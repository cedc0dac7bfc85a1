/*
 * Declares the read/write settings that a connection implementing this type exposes on top of
 * IConnection: flags, beam and support data, the plate, a bolt grid, hole types for the plate and
 * the beam, and one weld. Loads is get-only and typed LoadsV2Ax. No behaviour lives here; storage,
 * defaults and validation belong to the implementing class.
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
using System.Xml.Serialization;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Single plate beam to column flange connection.
    /// </summary>
    public interface ISPlateBCF : IConnection
    {
        LoadsV2Ax Loads { get; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        /// <summary>
        /// beveled and plateTp begin with a lower-case letter unlike the other members, and callers
        /// must use that exact spelling.
        /// </summary>
        bool beveled { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        Quantity Setback { get; set; }

        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        Quantity ConnEcc { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        Quantity plateTp { get; set; }

        string PlateMaterial { get; set; }

        ConnectionPosition PosC { get; set; }

        Quantity DistTopPlateEdge { get; set; }

        string Bolt { get; set; }

        /// <summary>
        /// Nrow and Ncol are int counts with no unit; SpaH, SpaV, Lev and Leh beside them are
        /// Quantity values.
        /// </summary>
        int Nrow { get; set; }

        int Ncol { get; set; }

        Quantity SpaH { get; set; }

        Quantity SpaV { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        Quantity A { get; set; }

        Quantity DistXCgP { get; set; }

        /// <summary>
        /// Hole type and slot direction are set separately for the plate and for the beam, so each
        /// part can take its own hole form.
        /// </summary>
        HoleTypes PlateBoltsHT { get; set; }

        SlotDirection PlateBoltsVertSlot { get; set; }

        HoleTypes BeamPlateBoltsHT { get; set; }

        SlotDirection BeamPlateBoltsVertSlot { get; set; }

        string Weld { get; set; }

        Quantity WeldSize { get; set; }
    }
}
