/*
 * Declares the settings that a connection implementing this type exposes on top of IConnection,
 * with the same member names and types as ISPlateBCF plus SinglePlateType. Several types are
 * written fully qualified, such as Bentley.Structural.Units.Quantity and
 * SteelFrameConnectionElements.HoleTypes; they resolve to the same types the other interfaces
 * reach through their using directives, so values can be passed between them unchanged. The
 * interface holds no logic; implementers supply storage and checks.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Single plate beam to column web connection.
    /// </summary>
    public interface ISPlateBCW : IConnection
    {
        /// <summary>
        /// Loads is the only get-only member; the LoadsV2Ax instance comes from the implementation
        /// and cannot be replaced through this interface.
        /// </summary>
        LoadsV2Ax Loads { get; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        bool beveled { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        Bentley.Structural.Units.Quantity Setback { get; set; }

        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        Bentley.Structural.Units.Quantity ConnEcc { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        /// <summary>
        /// SinglePlateType is the one member that ISPlateBCF does not declare, so code written
        /// against both interfaces cannot rely on it being present.
        /// </summary>
        SteelFrameConnectionElements.SinglePlateTypes SinglePlateType { get; set; }

        Bentley.Structural.Units.Quantity plateTp { get; set; }

        string PlateMaterial { get; set; }

        SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        Bentley.Structural.Units.Quantity DistTopPlateEdge { get; set; }

        string Bolt { get; set; }

        /// <summary>
        /// Nrow and Ncol are int counts; the spacings and edge distances that follow are Quantity
        /// values with units.
        /// </summary>
        int Nrow { get; set; }

        int Ncol { get; set; }

        Bentley.Structural.Units.Quantity SpaH { get; set; }

        Bentley.Structural.Units.Quantity SpaV { get; set; }

        Bentley.Structural.Units.Quantity Lev { get; set; }

        Bentley.Structural.Units.Quantity Leh { get; set; }

        Bentley.Structural.Units.Quantity A { get; set; }

        Bentley.Structural.Units.Quantity DistXCgP { get; set; }

        SteelFrameConnectionElements.HoleTypes PlateBoltsHT { get; set; }

        SteelFrameConnectionElements.SlotDirection PlateBoltsVertSlot { get; set; }

        SteelFrameConnectionElements.HoleTypes BeamPlateBoltsHT { get; set; }

        SteelFrameConnectionElements.SlotDirection BeamPlateBoltsVertSlot { get; set; }

        string Weld { get; set; }

        Bentley.Structural.Units.Quantity WeldSize { get; set; }
    }
}
