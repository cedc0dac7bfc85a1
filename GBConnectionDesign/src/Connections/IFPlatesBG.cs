/*
 * Declares the settings of a flange plate moment beam to girder connection as properties around a
 * read-only LoadsM3Ax Loads. The settings cover beam and member sections and materials, one skew
 * angle, a top flange plate with its bolts and hole-and-slot pairs, and welds. Only top plate
 * members are declared; there is no bottom plate. Quantity is written with its full namespace
 * because the file has no using directive for it.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Flange plates moment beam to girder connection.
    /// </summary>
    public interface IFPlatesBG : IConnection
    {
        LoadsM3Ax Loads { get; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        string BeamSection { get; set; }

        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// SkewAngle is a plain double, and no slope angle is declared in this interface.
        /// </summary>
        double SkewAngle { get; set; }

        Bentley.Structural.Units.Quantity Dc1 { get; set; }

        Bentley.Structural.Units.Quantity Ct { get; set; }

        string MemberSection { get; set; }

        string MemberPlateMaterial { get; set; }

        Bentley.Structural.Units.Quantity TopFPlateL { get; set; }

        Bentley.Structural.Units.Quantity TopFPlateB { get; set; }

        Bentley.Structural.Units.Quantity TopFPlateTp { get; set; }

        string TopFPlateMaterial { get; set; }

        ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

        string FPlateBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Only a row count is declared for the beam-plate bolts, as in the other flange plate
        /// interfaces.
        /// </summary>
        int FPlateBeamPlateBoltsNrow { get; set; }

        Bentley.Structural.Units.Quantity FPlateBeamPlateBoltsSpah { get; set; }

        Bentley.Structural.Units.Quantity FPlateBeamPlateBoltsSpav { get; set; }

        Bentley.Structural.Units.Quantity FPlateTopFPlateLev { get; set; }

        Bentley.Structural.Units.Quantity FPlateTopFPlateLeh { get; set; }

        Bentley.Structural.Units.Quantity FPlateTopef { get; set; }

        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// The beam-plate and member-plate welds each pair a string name with a Quantity size.
        /// </summary>
        string FPlateBeamPlateWeldsWeld { get; set; }

        FilletArrangeType FPlateArrangeF { get; set; }

        Bentley.Structural.Units.Quantity FPlateBeamPlateWeldsWeldSize { get; set; }

        Bentley.Structural.Units.Quantity TopWeldSetback { get; set; }

        WeldTypeDraw TopFlangePlateWeldType { get; set; }

        string MemberPlateWeldsWeld { get; set; }

        Bentley.Structural.Units.Quantity MemberPlateWeldsWeldSize { get; set; }
    }
}
