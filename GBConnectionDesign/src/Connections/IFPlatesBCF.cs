/*
 * Declares the settings of a flange plate moment connection as properties only, with no methods.
 * Loads is the one read-only member; everything else can be read and replaced. The settings cover
 * beam and left beam sections, materials and angles, the support section, top and bottom flange
 * plate sizes, bolt groups with hole types and slot directions, welds, transverse stiffeners, and
 * web panel-zone stiffeners and doublers. Lengths and thicknesses are Quantity values, angles are
 * plain Double, the bolt row count is Int32, and materials, sections, bolts and welds are strings.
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

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Flange plates moment beam to column flange connection.
    /// </summary>
    public interface IFPlatesBCF : IConnection
    {
        /// <summary>
        /// Get-only: an implementer supplies the loads object, and callers cannot replace it
        /// through this interface.
        /// </summary>
        LoadsStiffenerM Loads { get; }

        bool HoleDef { get; set; }

        bool HasOppositeConnection { get; set; }

        bool CenteredBeamMembers { get; set; }

        String BeamSection { get; set; }

        String BeamPlateMaterial { get; set; }

        Double SkewAngle { get; set; }

        Double SlopeAngle { get; set; }

        Quantity Setback { get; set; }

        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// The Left* members keep their own section, material, skew and slope, separate from
        /// BeamSection and its angles, plus their own connector type and thickness.
        /// </summary>
        String LeftBeamSection { get; set; }

        String LeftBeamMaterial { get; set; }

        Double LeftBeamSkewAngle { get; set; }

        Double LeftBeamSlopeAngle { get; set; }

        MomentConnectorTypes LeftBeamConnectorType { get; set; }

        Quantity LeftConnectorThickness { get; set; }

        String SupportSection { get; set; }

        String SupportPlateMaterial { get; set; }

        bool ColumnEnd { get; set; }

        /// <summary>
        /// Top and bottom flange plates each carry their own L, B and Tp values, set independently.
        /// </summary>
        Quantity TopFPlateL { get; set; }

        Quantity TopFPlateB { get; set; }

        Quantity TopFPlateTp { get; set; }

        Quantity BottomFPlateL { get; set; }

        Quantity BottomFPlateB { get; set; }

        Quantity BottomFPlateTp { get; set; }

        Quantity ws { get; set; }

        Quantity wh { get; set; }

        String TopFPlateMaterial { get; set; }

        ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

        String FPlateBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Only a row count is declared for this bolt group, while spacing is given as both Spah
        /// and Spav.
        /// </summary>
        Int32 FPlateBeamPlateBoltsNrow { get; set; }

        Quantity FPlateBeamPlateBoltsSpah { get; set; }

        Quantity FPlateBeamPlateBoltsSpav { get; set; }

        Quantity FPlateTopFPlateLev { get; set; }

        Quantity FPlateTopFPlateLeh { get; set; }

        Quantity FPlateTopef { get; set; }

        Quantity FPlateBottomFPlateLev { get; set; }

        Quantity FPlateBottomFPlateLeh { get; set; }

        Quantity FPlateBotef { get; set; }

        /// <summary>
        /// Each of the three bolt groups pairs a HoleTypes value with a SlotDirection.
        /// </summary>
        HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        HoleTypes TopFPlateBoltsBoltHT { get; set; }

        SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        HoleTypes BottomFPlateBoltsBoltHT { get; set; }

        SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

        String FPlateBeamPlateWeldsWeld { get; set; }

        FilletArrangeType FPlateArrangeF { get; set; }

        /// <summary>
        /// Top and bottom plate welds have separate sizes, and MemberPlateWeldsWeld has its own
        /// name and size.
        /// </summary>
        Quantity TopFPlateWeldsWeldSize { get; set; }

        Quantity BottomFPlateWeldsWeldSize { get; set; }

        WeldTypeDraw TopFlangePlateWeldType { get; set; }

        WeldTypeDraw BottomFlangePlateWeldType { get; set; }

        String MemberPlateWeldsWeld { get; set; }

        Quantity MemberPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Transverse stiffeners are set by TransverseStiffenersLocation and the IsFullDepth and
        /// IsSloped flags, followed by their sizes, material, weld draw type, weld name and
        /// Quantity weld size.
        /// </summary>
        TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        bool IsFullDepth { get; set; }

        bool IsSloped { get; set; }

        Quantity Ls { get; set; }

        Quantity Bs { get; set; }

        Quantity CcLength { get; set; }

        Quantity CcWidth { get; set; }

        Quantity Ts { get; set; }

        String StiffenersMaterial { get; set; }

        WeldTypeDraw StiffenerWeldType { get; set; }

        String StiffenersWeld { get; set; }

        Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// The web panel-zone set has its own type, doubler location, flush flag, width, thickness,
        /// CcLength, CcWidth, material, weld draw type, weld name and weld size. All of these are
        /// separate from the transverse stiffener values above.
        /// </summary>
        WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        WebDoublerLocation DoublerLocation { get; set; }

        bool DoublersFlush { get; set; }

        Quantity WebStiffenerWidth { get; set; }

        Quantity WebStiffenerTp { get; set; }

        Quantity WebStiffenerCcLength { get; set; }

        Quantity WebStiffenerCcWidth { get; set; }

        String WebStiffenerMaterial { get; set; }

        WeldTypeDraw WebStiffenerWeldType { get; set; }

        String WebStiffenerWeld { get; set; }

        Quantity WebStiffenerWeldSize { get; set; }
    }
}
