using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Dynamic;

namespace GBConnectionDesign.Connections
{
    [Connection("Bentley.GB.GPlateBP", "GBP", "GPlateBP.html", "｛5406D6F4-F00D-4147-9288-129CA8F73598｝")]
    [GBConnection("Gusset", "ColumnToBase", "Gusset")]
    [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignColumnBaseGB))]
    [Design(typeof(GussetBasePlateBracesJoint), typeof(DesignParametersGB))]

    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        /// <summary>
        /// Moves this connection's inputs into a joint before design. Joint must be a
        /// GussetBasePlateBracesJoint. DesignParameters may be null or of another type; in that
        /// case the three design-parameter settings are skipped and only the joint is filled.
        /// Nothing is returned: the result is the changed joint and, when present, the changed
        /// design parameters.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            // The as cast yields null for any other joint type, and the first property assignment
            // below would then throw NullReferenceException, so callers must pass the joint type
            // named in the Design attribute.
            GussetBasePlateBracesJoint SteelFrameJoint = Joint as GussetBasePlateBracesJoint;
            // Unlike the joint, a failed cast here is tolerated: each write to DesignParameters_GB
            // is guarded by a null check, so a caller can pass null or an unrelated object and
            // still get a filled joint.
            DesignParametersGB DesignParameters_GB = DesignParameters as DesignParametersGB;

            // Column block: orientation is copied directly, while section and material are
            // resolved from their keys in mDatabase, so the joint holds catalogue objects rather
            // than keys. ColumnOrientation is read again at the end to derive the offset flags and
            // the base plate design axis.
            SteelFrameJoint.ColumnOrientation = ColumnOrientation;
            SteelFrameJoint.ColumnSection = mDatabase.Sections[ColumnSection];
            SteelFrameJoint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];

            // No branch in this method depends on these presence flags, so the detailed values for
            // both braces are always copied. A joint with HasUpperLeftBrace false still receives
            // the full left-brace set.
            SteelFrameJoint.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            SteelFrameJoint.HasUpperRightBrace = HasURBrace;
            SteelFrameJoint.HasUpperLeftBrace = HasULBrace;

            // ConsiderOppositeStiffener is written to the design parameters when they are supplied
            // and, right after this block, to the joint, so both objects hold the same value.
            if (DesignParameters_GB != null)
            {
                DesignParameters_GB.ConsiderOppositeStiffener = ConsiderOppositeStiffener;
            }

            SteelFrameJoint.ConsiderOppositeStiffener = ConsiderOppositeStiffener;
            // Brace geometry and section for each side: rotation, double-section and the two side
            // flags are copied unchanged, and only the section key goes through
            // mDatabase.Sections.
            SteelFrameJoint.UpperRightBraceRotationAngle = URBrace_Rotation;
            SteelFrameJoint.UpperRightBraceDouble = URBrace_DoubleSection;
            SteelFrameJoint.UpperRightBraceOSLonBeamSide = URBrace_OSL;
            SteelFrameJoint.UpperRightBraceLongSideOverGusset = URBrace_LSOG;
            SteelFrameJoint.UpperRightBraceSection = mDatabase.Sections[URBrace_Section];
            SteelFrameJoint.UpperLeftBraceRotationAngle = ULBrace_Rotation;
            SteelFrameJoint.UpperLeftBraceDouble = ULBrace_DoubleSection;
            SteelFrameJoint.UpperLeftBraceOSLonBeamSide = ULBrace_OSL;
            SteelFrameJoint.UpperLeftBraceLongSideOverGusset = ULBrace_LSOG;
            SteelFrameJoint.UpperLeftBraceSection = mDatabase.Sections[ULBrace_Section];

            SteelFrameJoint.UpperRightBraceGussetPlatet = URBrace_GussetPlate_t.ToDouble();
            SteelFrameJoint.UpperRightBraceGussetPlateMaterial = mDatabase.Materials[URBrace_GussetPlate_Material];
            SteelFrameJoint.UpperRightBraceWithAngles = URBrace_WithAngles;
            SteelFrameJoint.UpperRightBraceWithPlates = URBrace_WithPlates;
            SteelFrameJoint.UpperRightBraceDirectlyWelded = URBrace_DC_Welded;
            SteelFrameJoint.UpperRightConnectorColumnType = URColCnx_ClipType;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesLongSideOnSupport = URColCnx_CA_LongSideOnSupport;
            SteelFrameJoint.UpperRightConnectorColumnConnectorWeldedToSupport = URColCnx_CA_WeldedToSupport;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesWeldedToBeam = URColCnx_CA_WeldedToBeam;

            // Same group for the upper-left brace, kept in the same order as the upper-right group
            // above so the two sides can be compared line by line.
            SteelFrameJoint.UpperLeftBraceGussetPlatet = ULBrace_GussetPlate_t.ToDouble();
            SteelFrameJoint.UpperLeftBraceGussetPlateMaterial = mDatabase.Materials[ULBrace_GussetPlate_Material];
            SteelFrameJoint.UpperLeftBraceWithAngles = ULBrace_WithAngles;
            SteelFrameJoint.UpperLeftBraceWithPlates = ULBrace_WithPlates;
            SteelFrameJoint.UpperLeftBraceDirectlyWelded = ULBrace_DC_Welded;
            SteelFrameJoint.UpperLeftConnectorColumnType = ULColCnx_ClipType;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesLongSideOnSupport = ULColCnx_CA_LongSideOnSupport;
            SteelFrameJoint.UpperLeftConnectorColumnConnectorWeldedToSupport = ULColCnx_CA_WeldedToSupport;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesWeldedToBeam = ULColCnx_CA_WeldedToBeam;

            // The beam-side connector type is not read from any property: both sides are always
            // set to GussetConnectorType.None. The beam-side direct-weld values at the end of each
            // brace block are still copied.
            SteelFrameJoint.UpperRightConnectorBeamType = GussetConnectorType.None;
            SteelFrameJoint.UpperLeftConnectorBeamType = GussetConnectorType.None;

            // The manual geometry switch and the moment option pass through unchanged.
            SteelFrameJoint.ManualGeometry = Manual;
            SteelFrameJoint.MomentProvidedBy = MomentProvidedBy;

            SteelFrameJoint.ColumnInverted = ColumnInverted;
            SteelFrameJoint.ColumnLongitudinalOffset = ColumnLongitudinalOffset.ToDouble();
            SteelFrameJoint.ColumnTransversalOffset = ColumnTransversalOffset.ToDouble();
            SteelFrameJoint.OppositeStiffenerDimOnColumn = OppositeStiffenerDimOnColumn.ToDouble();
            SteelFrameJoint.OppositeStiffenerDimOnBasePlate = OppositeStiffenerDimOnBasePlate.ToDouble();
            SteelFrameJoint.OppositeStiffenerWeld = mDatabase.Welds[OppositeStiffenerWeld];
            SteelFrameJoint.OppositeStiffenerWeldD = OppositeStiffenerWeldD;

            SteelFrameJoint.UpperRightBraceMaterial = mDatabase.Materials[URBrace_Material];
            SteelFrameJoint.UpperRightBraceSlopeAngle = URBrace_SlopeAngle;
            SteelFrameJoint.UpperRightBraceInvert = URBrace_Invert;
            SteelFrameJoint.UpperRightBracedV = URBrace_dV.ToDouble();
            SteelFrameJoint.UpperRightBraceLength = URBrace_Length.ToDouble();
            // Work point coordinates of the brace, copied as two independent doubles.
            SteelFrameJoint.UpperRightBraceWpX = URBrace_WP_x.ToDouble();
            SteelFrameJoint.UpperRightBraceWpY = URBrace_WP_y.ToDouble();
            SteelFrameJoint.UpperRightBraceGussetPlateLe = URBrace_GussetPlate_Le.ToDouble();
            // The joint's L1 and L2 are fed from the LeS and LeI inputs respectively. Keep this
            // pairing if either side is renamed, and keep the left-brace block matching.
            SteelFrameJoint.UpperRightBraceGussetPlateL1 = URBrace_GussetPlate_LeS.ToDouble();
            SteelFrameJoint.UpperRightBraceGussetPlateL2 = URBrace_GussetPlate_LeI.ToDouble();
            SteelFrameJoint.UpperRightBraceGussetPlateVerLength = URBrace_GussetPlate_VerLength.ToDouble();
            SteelFrameJoint.UpperRightBraceGussetPlateHorLength = URBrace_GussetPlate_HorLength.ToDouble();
            // Reinforcement thickness, height, length, weld and weld size are copied whatever
            // URBrace_WithReinforcementArea holds; no statement here depends on that flag.
            SteelFrameJoint.UpperRightBraceWithReinforcementArea = URBrace_WithReinforcementArea;
            SteelFrameJoint.UpperRightBraceReinforcementThickness = URBrace_ReinforcementThickness.ToDouble();
            SteelFrameJoint.UpperRightBraceReinforcementHeight = URBrace_ReinforcementHeight.ToDouble();
            SteelFrameJoint.UpperRightBraceReinforcementLength = URBrace_ReinforcementLength.ToDouble();
            SteelFrameJoint.UpperRightBraceReinforcementWeld = mDatabase.Welds[URBrace_ReinforcementWeld];
            SteelFrameJoint.UpperRightBraceReinforcementWeldD = URBrace_ReinforcementWeldD;
            SteelFrameJoint.UpperRightBraceSetBack = URBrace_s.ToDouble();

            // Direct bolted values for the upper-right brace: the bolt comes from mDatabase.Bolts,
            // while hole type and slot flag are copied. Bolt column and row counts are copied
            // without a range check, so zero or negative counts reach the joint unchanged.
            SteelFrameJoint.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[URBrace_DC_Bolts_bolt];
            SteelFrameJoint.UpperRightBraceDirectlyBoltedHT = URBrace_DC_Bolts_bolt_HT;
            SteelFrameJoint.UpperRightBraceDirectlyBoltedVertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            SteelFrameJoint.UpperRightBraceDirectlyBoltedNcol = URBrace_DC_Bolts_ncol;
            SteelFrameJoint.UpperRightBraceDirectlyBoltedNrow = URBrace_DC_Bolts_nrow;
            SteelFrameJoint.UpperRightBraceDirectlyBoltedSpaH = URBrace_DC_Bolts_spaH.ToDouble();
            SteelFrameJoint.UpperRightBraceDirectlyBoltedSpaV = URBrace_DC_Bolts_spaV.ToDouble();
            SteelFrameJoint.UpperRightBraceDirectlyBoltedLeH = URBrace_DC_Leh.ToDouble();
            SteelFrameJoint.UpperRightBraceDirectlyBoltedLeV = URBrace_DC_Lev.ToDouble();
            // Toe and heel lengths, weld and weld size for the directly welded case are assigned
            // even when URBrace_DC_Welded is false, next to the bolted values above.
            SteelFrameJoint.UpperRightBraceDirectlyWeldedToeL = URBrace_DC_Toe_L.ToDouble();
            SteelFrameJoint.UpperRightBraceDirectlyWeldedHeelL = URBrace_DC_Heel_L.ToDouble();
            SteelFrameJoint.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[URBrace_DC_Weld];
            SteelFrameJoint.UpperRightBraceDirectlyWeldedD = URBrace_DC_Weld_D;
            // The direct-connection setback goes to UpperRightDirectlyWeldedSetBack, whose name
            // lacks the word Brace unlike its neighbours; the left block uses the matching
            // UpperLeftDirectlyWeldedSetBack.
            SteelFrameJoint.UpperRightDirectlyWeldedSetBack = URBrace_DC_s.ToDouble();

            // Claw angle group for the upper-right brace: angle section, material and bolt are
            // catalogue lookups, and the row count, hole type and slot flag are copied as they
            // are.
            SteelFrameJoint.UpperRightBraceClawAnglesSection = mDatabase.Sections[URBrace_Claw_Angle];
            SteelFrameJoint.UpperRightBraceClawAnglesMaterial = mDatabase.Materials[URBrace_Claw_Material];
            SteelFrameJoint.UpperRightBraceClawAnglesLongSideOverGusset = URBrace_Claw_LSOGus;
            SteelFrameJoint.UpperRightBraceClawAnglesNrow = URBrace_Claw_Bolts_nrow;
            SteelFrameJoint.UpperRightBraceClawAnglesGage = URBrace_Claw_Gage.ToDouble();
            SteelFrameJoint.UpperRightBraceClawAnglesSpaH = URBrace_Claw_Bolts_spaV.ToDouble();
            SteelFrameJoint.UpperRightBraceClawAnglesBolt = mDatabase.Bolts[URBrace_Claw_Bolts_bolt];
            SteelFrameJoint.UpperRightBraceClawAnglesHT = URBrace_Claw_Bolts_bolt_HT;
            SteelFrameJoint.UpperRightBraceClawAnglesVertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            SteelFrameJoint.UpperRightBraceClawAnglesLeH = URBrace_Claw_Leh.ToDouble();
            SteelFrameJoint.UpperRightBraceClawAnglesLeV = URBrace_Claw_Lev.ToDouble();
            SteelFrameJoint.UpperRightBraceClawAnglesEccentricity = URBrace_Claw_Ecc.ToDouble();

            // Splice plate group: material and bolt are catalogue lookups. The bolt spacings, edge
            // distances, plate thickness and eccentricity are converted to doubles, and the column
            // and row counts and the double-plate flag are copied as they are.
            SteelFrameJoint.UpperRightBraceSplicePlatesMaterial = mDatabase.Materials[URBrace_Splice_Material];
            SteelFrameJoint.UpperRightBraceSplicePlatesNcol = URBrace_Splice_Bolts_ncol;
            SteelFrameJoint.UpperRightBraceSplicePlatesNrow = URBrace_Splice_Bolts_nrow;
            SteelFrameJoint.UpperRightBraceSplicePlatesSpaH = URBrace_Splice_Bolts_spaH.ToDouble();
            SteelFrameJoint.UpperRightBraceSplicePlatesSpaV = URBrace_Splice_Bolts_spaV.ToDouble();
            SteelFrameJoint.UpperRightBraceSplicePlatesLeH = URBrace_Splice_Leh.ToDouble();
            SteelFrameJoint.UpperRightBraceSplicePlatesLeV = URBrace_Splice_Lev.ToDouble();
            SteelFrameJoint.UpperRightBraceSplicePlatesT = URBrace_Splice_t.ToDouble();
            SteelFrameJoint.UpperRightBraceSplicePlatesBolt = mDatabase.Bolts[URBrace_Splice_Bolts_bolt];
            SteelFrameJoint.UpperRightBraceSplicePlatesHT = URBrace_Splice_Bolts_bolt_HT;
            SteelFrameJoint.UpperRightBraceSplicePlatesVertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            SteelFrameJoint.UpperRightBraceSplicePlatesDouble = URBrace_Splice_Double;
            SteelFrameJoint.UpperRightBraceSplicePlatesEccentricity = URBrace_Splice_Ecc.ToDouble();
            // The gusset setback to the column follows the splice values; the left-brace block
            // assigns its twin at the same position.
            SteelFrameJoint.UpperRightBraceGussetPlateSetBackToColumn = URBrace_GussetPlate_sC.ToDouble();

            // Column-side connector values for the upper-right brace start here, one group per
            // connector kind: directly welded, clip angles, then single plate. Every group is
            // filled, whichever kind URColCnx_ClipType picked earlier.
            SteelFrameJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[URColCnx_DW_BP_welds_Weld];
            SteelFrameJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldD = URColCnx_DW_BP_welds_Weld_D;

            // Clip angles carry two bolt-and-weld sets: the SP inputs feed the joint's Support
            // properties and the BP inputs its Beam properties. Each set has its own row and
            // column counts, spacings, edge distances, bolt, hole type, slot flag, weld and weld
            // size.
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSection = mDatabase.Sections[URColCnx_CA_Angle];
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesMaterial = mDatabase.Materials[URColCnx_CA_Material];
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesEccentricity = URColCnx_CA_Eccentricity.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesGage = URColCnx_CA_Gage.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportNrow = URColCnx_CA_SP_bolts_nrow;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportNcol = URColCnx_CA_SP_bolts_ncol;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportSpaH = URColCnx_CA_SP_bolts_spaH.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportSpaV = URColCnx_CA_SP_bolts_spaV.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportLeH = URColCnx_CA_SP_Leh.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportLeV = URColCnx_CA_SP_Lev.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[URColCnx_CA_SP_bolts_bolt];
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportHoleType = URColCnx_CA_SP_bolts_bolt_HT;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportVertSlot = URColCnx_CA_SP_bolts_bolt_VertSlot;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[URColCnx_CA_SP_welds_Weld];
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesSupportWeldD = URColCnx_CA_SP_welds_Weld_D;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamNrow = URColCnx_CA_BP_bolts_nrow;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamNcol = URColCnx_CA_BP_bolts_ncol;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamSpaH = URColCnx_CA_BP_bolts_spaH.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamSpaV = URColCnx_CA_BP_bolts_spaV.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamLeH = URColCnx_CA_BP_Leh.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamLeV = URColCnx_CA_BP_Lev.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[URColCnx_CA_BP_bolts_bolt];
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamHoleType = URColCnx_CA_BP_bolts_bolt_HT;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamVertSlot = URColCnx_CA_BP_bolts_bolt_VertSlot;
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[URColCnx_CA_BP_welds_Weld];
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesBeamWeldD = URColCnx_CA_BP_welds_Weld_D;
            // The clip angle length comes from the SP-prefixed input URColCnx_CA_SP_L and is
            // stored as the single ClipAnglesLength on the joint.
            SteelFrameJoint.UpperRightConnectorColumnClipAnglesLength = URColCnx_CA_SP_L.ToDouble();

            // Single plate connector: thickness, material, one beam-side bolt grid and a
            // support-side weld. The vertical edge distance is assigned before the horizontal one;
            // the order has no effect, since each is a separate property.
            SteelFrameJoint.UpperRightConnectorColumnSinglePlatetp = URColCnx_SP_tp.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateMaterial = mDatabase.Materials[URColCnx_SP_Material];
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamNrow = URColCnx_SP_BP_bolts_nrow;
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamNcol = URColCnx_SP_BP_bolts_ncol;
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamSpaH = URColCnx_SP_BP_bolts_spaH.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamSpaV = URColCnx_SP_BP_bolts_spaV.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamLeV = URColCnx_SP_BP_Lev.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamLeH = URColCnx_SP_BP_Leh.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnSinglePlatea = URColCnx_SP_a.ToDouble();
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[URColCnx_SP_BP_bolts_bolt];
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamHoleType = URColCnx_SP_BP_bolts_bolt_HT;
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateBeamVertSlot = URColCnx_SP_BP_bolts_bolt_VertSlot;
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[URColCnx_SP_SP_welds_Weld];
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateSupportWeldD = URColCnx_SP_SP_welds_Weld_D;
            SteelFrameJoint.UpperRightConnectorColumnSinglePlateEccentricity = URColCnx_SP_Eccentricity.ToDouble();

            // Beam-side direct weld for the upper-right brace, copied even though
            // UpperRightConnectorBeamType was set to None above.
            SteelFrameJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[URBeamCnx_DW_BP_welds_Weld];
            SteelFrameJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldD = URBeamCnx_DW_BP_welds_Weld_D;

            // Upper-left brace detail. It mirrors the upper-right block in the same order, from
            // the brace material to the beam-side weld, so a change to one side usually needs the
            // matching change on the other.
            SteelFrameJoint.UpperLeftBraceMaterial = mDatabase.Materials[ULBrace_Material];
            SteelFrameJoint.UpperLeftBraceSlopeAngle = ULBrace_SlopeAngle;
            SteelFrameJoint.UpperLeftBraceInvert = ULBrace_Invert;
            SteelFrameJoint.UpperLeftBracedV = ULBrace_dV.ToDouble();
            SteelFrameJoint.UpperLeftBraceLength = ULBrace_Length.ToDouble();
            SteelFrameJoint.UpperLeftBraceWpX = ULBrace_WP_x.ToDouble();
            SteelFrameJoint.UpperLeftBraceWpY = ULBrace_WP_y.ToDouble();
            SteelFrameJoint.UpperLeftBraceGussetPlateLe = ULBrace_GussetPlate_Le.ToDouble();
            // As on the right side, L1 takes LeS and L2 takes LeI.
            SteelFrameJoint.UpperLeftBraceGussetPlateL1 = ULBrace_GussetPlate_LeS.ToDouble();
            SteelFrameJoint.UpperLeftBraceGussetPlateL2 = ULBrace_GussetPlate_LeI.ToDouble();
            SteelFrameJoint.UpperLeftBraceGussetPlateVerLength = ULBrace_GussetPlate_VerLength.ToDouble();
            SteelFrameJoint.UpperLeftBraceGussetPlateHorLength = ULBrace_GussetPlate_HorLength.ToDouble();
            // Left reinforcement values are copied whatever ULBrace_WithReinforcementArea holds.
            SteelFrameJoint.UpperLeftBraceWithReinforcementArea = ULBrace_WithReinforcementArea;
            SteelFrameJoint.UpperLeftBraceReinforcementThickness = ULBrace_ReinforcementThickness.ToDouble();
            SteelFrameJoint.UpperLeftBraceReinforcementHeight = ULBrace_ReinforcementHeight.ToDouble();
            SteelFrameJoint.UpperLeftBraceReinforcementLength = ULBrace_ReinforcementLength.ToDouble();
            SteelFrameJoint.UpperLeftBraceReinforcementWeld = mDatabase.Welds[ULBrace_ReinforcementWeld];
            SteelFrameJoint.UpperLeftBraceReinforcementWeldD = ULBrace_ReinforcementWeldD;
            SteelFrameJoint.UpperLeftBraceSetBack = ULBrace_s.ToDouble();

            // Left direct bolted and directly welded values are all copied, whatever
            // ULBrace_DC_Welded selects.
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[ULBrace_DC_Bolts_bolt];
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedHT = ULBrace_DC_Bolts_bolt_HT;
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedVertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedNcol = ULBrace_DC_Bolts_ncol;
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedNrow = ULBrace_DC_Bolts_nrow;
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedSpaH = ULBrace_DC_Bolts_spaH.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedSpaV = ULBrace_DC_Bolts_spaV.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedLeH = ULBrace_DC_Leh.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedLeV = ULBrace_DC_Lev.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyWeldedToeL = ULBrace_DC_Toe_L.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyWeldedHeelL = ULBrace_DC_Heel_L.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyWeldedWeld = mDatabase.Welds[ULBrace_DC_Weld];
            SteelFrameJoint.UpperLeftBraceDirectlyWeldedD = ULBrace_DC_Weld_D;
            SteelFrameJoint.UpperLeftDirectlyWeldedSetBack = ULBrace_DC_s.ToDouble();

            // Left claw angles, with the same property mapping as the right claw group.
            SteelFrameJoint.UpperLeftBraceClawAnglesSection = mDatabase.Sections[ULBrace_Claw_Angle];
            SteelFrameJoint.UpperLeftBraceClawAnglesMaterial = mDatabase.Materials[ULBrace_Claw_Material];
            SteelFrameJoint.UpperLeftBraceClawAnglesLongSideOverGusset = ULBrace_Claw_LSOGus;
            SteelFrameJoint.UpperLeftBraceClawAnglesNrow = ULBrace_Claw_Bolts_nrow;
            SteelFrameJoint.UpperLeftBraceClawAnglesGage = ULBrace_Claw_Gage.ToDouble();
            SteelFrameJoint.UpperLeftBraceClawAnglesSpaH = ULBrace_Claw_Bolts_spaV.ToDouble();
            SteelFrameJoint.UpperLeftBraceClawAnglesBolt = mDatabase.Bolts[ULBrace_Claw_Bolts_bolt];
            SteelFrameJoint.UpperLeftBraceClawAnglesHT = ULBrace_Claw_Bolts_bolt_HT;
            SteelFrameJoint.UpperLeftBraceClawAnglesVertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            SteelFrameJoint.UpperLeftBraceClawAnglesLeH = ULBrace_Claw_Leh.ToDouble();
            SteelFrameJoint.UpperLeftBraceClawAnglesLeV = ULBrace_Claw_Lev.ToDouble();
            SteelFrameJoint.UpperLeftBraceClawAnglesEccentricity = ULBrace_Claw_Ecc.ToDouble();

            // Left splice plates: catalogue lookups for material and bolt, doubles for spacings,
            // edges, thickness and eccentricity.
            SteelFrameJoint.UpperLeftBraceSplicePlatesMaterial = mDatabase.Materials[ULBrace_Splice_Material];
            SteelFrameJoint.UpperLeftBraceSplicePlatesNcol = ULBrace_Splice_Bolts_ncol;
            SteelFrameJoint.UpperLeftBraceSplicePlatesNrow = ULBrace_Splice_Bolts_nrow;
            SteelFrameJoint.UpperLeftBraceSplicePlatesSpaH = ULBrace_Splice_Bolts_spaH.ToDouble();
            SteelFrameJoint.UpperLeftBraceSplicePlatesSpaV = ULBrace_Splice_Bolts_spaV.ToDouble();
            SteelFrameJoint.UpperLeftBraceSplicePlatesLeH = ULBrace_Splice_Leh.ToDouble();
            SteelFrameJoint.UpperLeftBraceSplicePlatesLeV = ULBrace_Splice_Lev.ToDouble();
            SteelFrameJoint.UpperLeftBraceSplicePlatesT = ULBrace_Splice_t.ToDouble();
            SteelFrameJoint.UpperLeftBraceSplicePlatesBolt = mDatabase.Bolts[ULBrace_Splice_Bolts_bolt];
            SteelFrameJoint.UpperLeftBraceSplicePlatesHT = ULBrace_Splice_Bolts_bolt_HT;
            SteelFrameJoint.UpperLeftBraceSplicePlatesVertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            SteelFrameJoint.UpperLeftBraceSplicePlatesDouble = ULBrace_Splice_Double;
            SteelFrameJoint.UpperLeftBraceSplicePlatesEccentricity = ULBrace_Splice_Ecc.ToDouble();
            SteelFrameJoint.UpperLeftBraceGussetPlateSetBackToColumn = ULBrace_GussetPlate_sC.ToDouble();

            // Column-side connector groups for the upper-left brace, filled in the same order and
            // regardless of ULColCnx_ClipType.
            SteelFrameJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[ULColCnx_DW_BP_welds_Weld];
            SteelFrameJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD = ULColCnx_DW_BP_welds_Weld_D;

            // Left clip angles: the SP inputs feed the Support properties and the BP inputs the
            // Beam properties, as on the right side.
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSection = mDatabase.Sections[ULColCnx_CA_Angle];
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesMaterial = mDatabase.Materials[ULColCnx_CA_Material];
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesEccentricity = ULColCnx_CA_Eccentricity.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesGage = ULColCnx_CA_Gage.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportNrow = ULColCnx_CA_SP_bolts_nrow;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportNcol = ULColCnx_CA_SP_bolts_ncol;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportSpaH = ULColCnx_CA_SP_bolts_spaH.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportSpaV = ULColCnx_CA_SP_bolts_spaV.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportLeH = ULColCnx_CA_SP_Leh.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportLeV = ULColCnx_CA_SP_Lev.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[ULColCnx_CA_SP_bolts_bolt];
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportHoleType = ULColCnx_CA_SP_bolts_bolt_HT;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportVertSlot = ULColCnx_CA_SP_bolts_bolt_VertSlot;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[ULColCnx_CA_SP_welds_Weld];
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesSupportWeldD = ULColCnx_CA_SP_welds_Weld_D;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamNrow = ULColCnx_CA_BP_bolts_nrow;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamNcol = ULColCnx_CA_BP_bolts_ncol;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamSpaH = ULColCnx_CA_BP_bolts_spaH.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamSpaV = ULColCnx_CA_BP_bolts_spaV.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamLeH = ULColCnx_CA_BP_Leh.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamLeV = ULColCnx_CA_BP_Lev.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[ULColCnx_CA_BP_bolts_bolt];
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamHoleType = ULColCnx_CA_BP_bolts_bolt_HT;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamVertSlot = ULColCnx_CA_BP_bolts_bolt_VertSlot;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[ULColCnx_CA_BP_welds_Weld];
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesBeamWeldD = ULColCnx_CA_BP_welds_Weld_D;
            SteelFrameJoint.UpperLeftConnectorColumnClipAnglesLength = ULColCnx_CA_SP_L.ToDouble();

            // Left single plate connector, matching the right single plate group field for field.
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlatetp = ULColCnx_SP_tp.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateMaterial = mDatabase.Materials[ULColCnx_SP_Material];
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamNrow = ULColCnx_SP_BP_bolts_nrow;
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamNcol = ULColCnx_SP_BP_bolts_ncol;
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamSpaH = ULColCnx_SP_BP_bolts_spaH.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamSpaV = ULColCnx_SP_BP_bolts_spaV.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamLeV = ULColCnx_SP_BP_Lev.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamLeH = ULColCnx_SP_BP_Leh.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlatea = ULColCnx_SP_a.ToDouble();
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[ULColCnx_SP_BP_bolts_bolt];
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamHoleType = ULColCnx_SP_BP_bolts_bolt_HT;
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateBeamVertSlot = ULColCnx_SP_BP_bolts_bolt_VertSlot;
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[ULColCnx_SP_SP_welds_Weld];
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateSupportWeldD = ULColCnx_SP_SP_welds_Weld_D;
            SteelFrameJoint.UpperLeftConnectorColumnSinglePlateEccentricity = ULColCnx_SP_Eccentricity.ToDouble();

            // Left beam-side direct weld, copied although UpperLeftConnectorBeamType is None.
            SteelFrameJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[ULBeamCnx_DW_BP_welds_Weld];
            SteelFrameJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD = ULBeamCnx_DW_BP_welds_Weld_D;

            // Friction between base plate and concrete is set only on the design parameters. The
            // joint gets no counterpart here, so without a DesignParametersGB this setting is not
            // passed on.
            if (DesignParameters_GB != null)
            {
                DesignParameters_GB.IncludeFrictionBetweenBasePlateAndConcrete = IncludeFrictionBetweenBasePlateAndConcrete;
            }

            // Optimisation settings: on/off switches with their search bounds. Bounds and steps
            // are converted but not checked, so a minimum above its maximum or a zero step is
            // passed on as given. One dimension step, OptimizationPlateDimStep, serves both the
            // longitudinal and the transversal range.
            SteelFrameJoint.OptimizePlateThickness = OptimizePlateThickness;
            SteelFrameJoint.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness.ToDouble();
            SteelFrameJoint.OptimizationPlateMinThickness = OptimizationPlateMinThickness.ToDouble();
            SteelFrameJoint.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep.ToDouble();
            SteelFrameJoint.OptimizeLongDim = OptimizeLongDim;
            SteelFrameJoint.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim.ToDouble();
            SteelFrameJoint.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim.ToDouble();
            SteelFrameJoint.OptimizeTransvDim = OptimizeTransvDim;
            SteelFrameJoint.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim.ToDouble();
            SteelFrameJoint.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim.ToDouble();
            SteelFrameJoint.OptimizationPlateDimStep = OptimizationPlateDimStep.ToDouble();
            // Anchor diameter optimisation gets only a switch and a minimum effective length; no
            // diameter range is passed from here.
            SteelFrameJoint.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
            SteelFrameJoint.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength.ToDouble();

            // Base plate placement, size, material and weld; the material and weld type are
            // catalogue lookups and BasePlateWeldD is copied as is.
            SteelFrameJoint.BasePlateLocation = BasePlateLocation;
            SteelFrameJoint.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset.ToDouble();
            SteelFrameJoint.BasePlateTransversalOffset = BasePlateTransversalOffset.ToDouble();
            SteelFrameJoint.BasePlateLongitudinalDim = BasePlateLongitudinalDim.ToDouble();
            SteelFrameJoint.BasePlateTransversalDim = BasePlateTransversalDim.ToDouble();
            SteelFrameJoint.BasePlateThickness = BasePlateThickness.ToDouble();
            SteelFrameJoint.BasePlateMaterial = mDatabase.Materials[BasePlateMaterial];
            SteelFrameJoint.BasePlateWeld = mDatabase.Welds[BasePlateWeld];
            SteelFrameJoint.BasePlateWeldD = BasePlateWeldD;
            SteelFrameJoint.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            SteelFrameJoint.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;

            // Support block: the pedestal dimensions are copied even when SupportWithPedestal is
            // false, and the grout thickness even when SupportConsiderGrout is false.
            SteelFrameJoint.SupportWithPedestal = SupportWithPedestal;
            SteelFrameJoint.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim.ToDouble();
            SteelFrameJoint.SupportPedestalTransversalDim = SupportPedestalTransversalDim.ToDouble();
            SteelFrameJoint.SupportLongitudinalDim = SupportLongitudinalDim.ToDouble();
            SteelFrameJoint.SupportTransversalDim = SupportTransversalDim.ToDouble();
            SteelFrameJoint.SupportThickness = SupportThickness.ToDouble();
            SteelFrameJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            SteelFrameJoint.SupportConsiderGrout = SupportConsiderGrout;
            SteelFrameJoint.SupportGroutThickness = SupportGroutThickness.ToDouble();

            // Anchor layout: the geometry option and the row and per-row counts are copied as they
            // are, the spacing and edge distances as doubles. The anchor itself is resolved
            // through mDatabase.Anchors and its material through mDatabase.Materials.
            SteelFrameJoint.AnchorGeometry = AnchorGeometry;
            SteelFrameJoint.AnchorsNrRows = AnchorsNrRows;
            SteelFrameJoint.AnchorsNrPerRow = AnchorsNrPerRow;
            SteelFrameJoint.AnchorsLeV = AnchorsLeV.ToDouble();
            SteelFrameJoint.AnchorsLeH = AnchorsLeH.ToDouble();
            SteelFrameJoint.AnchorsSpa = AnchorsSpa.ToDouble();
            SteelFrameJoint.AnchorType = AnchorType;
            SteelFrameJoint.AnchorLockNutProvided = AnchorLockNutProvided;
            SteelFrameJoint.Anchor = mDatabase.Anchors[Anchor];
            SteelFrameJoint.AnchorsLength = AnchorsLength.ToDouble();
            SteelFrameJoint.AnchorMaterial = mDatabase.Materials[AnchorMaterial];

            // End connection of the upper-right direct bolted brace: type choices are copied, the
            // tee and plate materials and the tee section are looked up, and thicknesses and the
            // slotted weld length are converted to doubles.
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndConnectionType = URBrace_DC_EndConnectionType;
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[URBrace_DC_EndTeeConnectorMaterial];
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[URBrace_DC_EndTeeSection];
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness = URBrace_DC_EndTeePlateThickness.ToDouble();
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[URBrace_DC_EndPlateMaterial];
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndPlateThickness = URBrace_DC_EndPlateThickness.ToDouble();
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[URBrace_DC_EndWeld];
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndWeldD = URBrace_DC_EndWeld_D;
            SteelFrameJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();

            // The same end connection group for the upper-left brace, in the same order.
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndConnectionType = ULBrace_DC_EndConnectionType;
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[ULBrace_DC_EndTeeConnectorMaterial];
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[ULBrace_DC_EndTeeSection];
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness = ULBrace_DC_EndTeePlateThickness.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[ULBrace_DC_EndPlateMaterial];
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness = ULBrace_DC_EndPlateThickness.ToDouble();
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[ULBrace_DC_EndWeld];
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndWeldD = ULBrace_DC_EndWeld_D;
            SteelFrameJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();

            // These flags are derived rather than copied. With WebParallelToFrontAxis only the
            // longitudinal flag is true, with WebPerpendicularToFrontAxis only the transversal
            // flag is true, and any other orientation value leaves both false. Both offsets copied
            // earlier stay on the joint, but at most one of them is flagged.
            SteelFrameJoint.ConsiderColumnLongitudinalOffset = ColumnOrientation == SupportOrientation.WebParallelToFrontAxis;
            SteelFrameJoint.ConsiderColumnTransversalOffset = ColumnOrientation == SupportOrientation.WebPerpendicularToFrontAxis;

            if (DesignParameters_GB != null)
            {
                // The design axis uses the same orientation test: WebParallelToFrontAxis gives
                // PerpendicularToColumn, and every other value, including
                // WebPerpendicularToFrontAxis, gives ParalellToColumn. Without design parameters,
                // this method sets no axis.
                DesignParameters_GB.BasePlateDesignAxis = ColumnOrientation == SupportOrientation.WebParallelToFrontAxis ? BasePlateDesignAxisOption.PerpendicularToColumn : BasePlateDesignAxisOption.ParalellToColumn;
            }

            // Called last, after every joint property has been assigned, so it works on the
            // complete input set. New assignments belong above this call.
            SteelFrameJoint.UpdateData();
        }
    }
}
