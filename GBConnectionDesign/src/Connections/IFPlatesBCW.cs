/*
 * Declares, as settable properties around a read-only LoadsStiffenerM Loads, the settings of a
 * flange plate moment connection for one beam. The settings cover section, material, angles,
 * support, top and bottom flange plates, one beam-plate bolt group with three hole-and-slot pairs,
 * and welds. It has no Left* beam members and no stiffener or doubler members. It uses the C#
 * keywords string, double and int, which are the same types as String, Double and Int32.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Flange plates moment beam to column web connection.
    /// </summary>
    public interface IFPlatesBCW : IConnection
    {
        LoadsStiffenerM Loads { get; }

        bool HoleDef { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        double SkewAngle { get; set; }

        double SlopeAngle { get; set; }

        /// <summary>
        /// Setback and ConnEccHrz are Quantity values, while SkewAngle and SlopeAngle are plain
        /// doubles.
        /// </summary>
        Quantity Setback { get; set; }

        Quantity ConnEccHrz { get; set; }

        string SupportSection { get; set; }

        string SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        Quantity TopFPlateL { get; set; }

        Quantity TopFPlateB { get; set; }

        Quantity TopFPlateTp { get; set; }

        Quantity BottomFPlateL { get; set; }

        Quantity BottomFPlateB { get; set; }

        Quantity BottomFPlateTp { get; set; }

        Quantity ws { get; set; }

        Quantity wh { get; set; }

        string TopFPlateMaterial { get; set; }

        ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

        string FPlateBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// A row count only; no column count is declared.
        /// </summary>
        int FPlateBeamPlateBoltsNrow { get; set; }

        Quantity FPlateBeamPlateBoltsSpah { get; set; }

        Quantity FPlateBeamPlateBoltsSpav { get; set; }

        Quantity FPlateTopFPlateLev { get; set; }

        Quantity FPlateTopFPlateLeh { get; set; }

        Quantity FPlateTopef { get; set; }

        Quantity FPlateBottomFPlateLev { get; set; }

        Quantity FPlateBottomFPlateLeh { get; set; }

        Quantity FPlateBotef { get; set; }

        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BottomFPlateBoltsBoltHT { get; set; }

        SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

        string FPlateBeamPlateWeldsWeld { get; set; }

        FilletArrangeType FPlateArrangeF { get; set; }

        /// <summary>
        /// The beam-plate weld size is named FPlateBeamPlateWeldsWeldSize here, with a separate
        /// BottomFPlateWeldsWeldSize. No top plate weld size or weld draw type is declared.
        /// </summary>
        Quantity FPlateBeamPlateWeldsWeldSize { get; set; }

        Quantity BottomFPlateWeldsWeldSize { get; set; }

        string MemberPlateWeldsWeld { get; set; }

        Quantity MemberPlateWeldsWeldSize { get; set; }
    }
}
