using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Interface Methods

        /// <summary>
        /// Overrides the SteelConnection member and returns nothing; its whole result is the state
        /// it writes into the two arguments. Joint must be a GussetBeamBracesJointDXF. For any
        /// other type the as-cast below gives null, and the first assignment on info then throws
        /// NullReferenceException before anything has been written. DesignParameters may be null or
        /// of another type; in that case only the three guarded blocks are skipped and the joint is
        /// still filled in completely.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Inside this body the name Joint means the parameter, not the Joint type, so this
            // casts the argument. The as operator yields null instead of throwing on a type
            // mismatch, so a wrong joint type does not fail here but at the first member access on
            // info.
            GussetBeamBracesJointDXF info = Joint as GussetBeamBracesJointDXF;
            // Same null-on-mismatch cast. Unlike info, dps is tested for null before each use, so
            // this cast failing never stops the method. The column, beams, braces and connectors
            // are written to info either way, and only the hole, seismic and staggered-bolt
            // settings are lost.
            DesignParametersGB dps = DesignParameters as DesignParametersGB;



            info.Continuous = this.Continuous;
            info.ColumnOrientation = this.ColumnOrientation;
            // The column section and material are fetched by key from mDatabase.Sections and
            // mDatabase.Materials, and info stores the fetched entries, not the keys. The same
            // four tables, Sections, Materials, Bolts and Welds, serve every member further down,
            // so a key used for one brace resolves exactly as it would for another.
            info.ColumnSection = mDatabase.Sections[this.Column_Section];
            info.ColumnMaterial = mDatabase.Materials[this.Column_Material];
            info.SupportingMemberFlangePosition = this.SupportingMemberFlangePosition;
            // Presence flags for the two beams. The beam sections, materials, copes and connectors
            // further down are copied whether these flags are true or false. No assignment in this
            // method is gated by them, so info holds a full set of beam values and the flags alone
            // record which beams exist.
            info.HasRightBeam = this.HasRightBeam;
            info.HasLeftBeam = this.HasLeftBeam;
            // The brace prefixes map one to one onto info's names: UR to UpperRight, UL to
            // UpperLeft, LL to LowerLeft and LR to LowerRight. The four has-flags appear in the
            // order UR, UL, LL, LR, and every later group of brace lines follows that same order.
            info.HasUpperRightBrace = this.HasURBrace;
            info.HasUpperLeftBrace = this.HasULBrace;
            info.HasLowerLeftBrace = this.HasLLBrace;
            info.HasLowerRightBrace = this.HasLRBrace;
            // The right beam's section and material are looked up even when HasRightBeam is false.
            // The keys held for an absent beam are therefore still passed to the mDatabase
            // indexers, and whatever those indexers do with them happens on every call.
            info.RightBeamSection = mDatabase.Sections[this.RightBeam_Section];
            info.RightBeamMaterial = mDatabase.Materials[this.RightBeam_Material];
            info.RightBeamFlangePosition = this.RightBeamFlangePosition;
            // The left beam is handled exactly like the right, and so is the flange position,
            // which is copied raw. Both beams receive the same three members here, and their
            // copes, setbacks and connectors follow later in separate right and left groups.
            info.LeftBeamSection = mDatabase.Sections[this.LeftBeam_Section];
            info.LeftBeamMaterial = mDatabase.Materials[this.LeftBeam_Material];
            info.LeftBeamFlangePosition = this.LeftBeamFlangePosition;
            // The first per-brace group covers rotation, double-section, OSL and LSOG flags and
            // the section, in UR, UL, LL, LR order. The brace material is not set here but at the
            // start of each brace's long detail block further down. A brace's section and its
            // material therefore come from two separate places in the method.
            info.UpperRightBraceRotationAngle = this.URBrace_Rotation;
            info.UpperRightBraceDouble = this.URBrace_DoubleSection;
            info.UpperRightBraceOSLonBeamSide = this.URBrace_OSL;
            info.UpperRightBraceLongSideOverGusset = this.URBrace_LSOG;
            // The brace section lookup runs even when HasURBrace is false, like every brace lookup
            // in this method. A cleared brace still needs its section key to be one the Sections
            // indexer handles.
            info.UpperRightBraceSection = mDatabase.Sections[this.URBrace_Section];
            // Upper-left brace orientation, the same five members as the upper-right lines above
            // with UL sources in place of UR.
            info.UpperLeftBraceRotationAngle = this.ULBrace_Rotation;
            info.UpperLeftBraceDouble = this.ULBrace_DoubleSection;
            info.UpperLeftBraceOSLonBeamSide = this.ULBrace_OSL;
            info.UpperLeftBraceLongSideOverGusset = this.ULBrace_LSOG;
            info.UpperLeftBraceSection = mDatabase.Sections[this.ULBrace_Section];
            // Lower-left brace orientation. The DoubleSection source feeds a member named only
            // Double, and OSL feeds OSLonBeamSide, the same renaming as for the other three
            // braces.
            info.LowerLeftBraceRotationAngle = this.LLBrace_Rotation;
            info.LowerLeftBraceDouble = this.LLBrace_DoubleSection;
            info.LowerLeftBraceOSLonBeamSide = this.LLBrace_OSL;
            info.LowerLeftBraceLongSideOverGusset = this.LLBrace_LSOG;
            info.LowerLeftBraceSection = mDatabase.Sections[this.LLBrace_Section];
            // Lower-right brace orientation, the last of the four five-line groups. After it, info
            // has a rotation, double flag, OSL flag, LSOG flag and section for each brace, twenty
            // members in all.
            info.LowerRightBraceRotationAngle = this.LRBrace_Rotation;
            info.LowerRightBraceDouble = this.LRBrace_DoubleSection;
            info.LowerRightBraceOSLonBeamSide = this.LRBrace_OSL;
            info.LowerRightBraceLongSideOverGusset = this.LRBrace_LSOG;
            info.LowerRightBraceSection = mDatabase.Sections[this.LRBrace_Section];

            info.UpperRightBraceGussetPlatet = this.URBrace_GussetPlate_t.ToDouble();
            info.UpperRightBraceGussetPlateMaterial = mDatabase.Materials[this.URBrace_GussetPlate_Material];
            info.UpperRightBraceWithAngles = this.URBrace_WithAngles;
            info.UpperRightBraceWithPlates = this.URBrace_WithPlates;
            info.UpperRightBraceDirectlyWelded = this.URBrace_DC_Welded;
            // ColCnx sources feed the ...ConnectorColumn... members and BeamCnx sources feed the
            // ...ConnectorBeam... members. Each brace therefore carries two connectors, one toward
            // the column and one toward the beam, and each has its own clip type and set of
            // clip-angle flags.
            info.UpperRightConnectorColumnType = this.URColCnx_ClipType;
            info.UpperRightConnectorColumnClipAnglesLongSideOnSupport = this.URColCnx_CA_LongSideOnSupport;
            // Target names are not uniform inside these flag groups. The WeldedToSupport source
            // feeds a ...ConnectorWeldedToSupport member without ClipAngles in its name, while
            // LongSideOnSupport and WeldedToBeam keep ClipAngles. Tracing by the source name is
            // the dependable way to pair them.
            info.UpperRightConnectorColumnConnectorWeldedToSupport = this.URColCnx_CA_WeldedToSupport;
            info.UpperRightConnectorColumnClipAnglesWeldedToBeam = this.URColCnx_CA_WeldedToBeam;
            info.UpperRightConnectorBeamType = this.URBeamCnx_ClipType;
            info.UpperRightConnectorBeamClipAnglesLongSideOnSupport = this.URBeamCnx_CA_LongSideOnSupport;
            info.UpperRightConnectorBeamConnectorWeldedToSupport = this.URBeamCnx_CA_WeldedToSupport;
            info.UpperRightConnectorBeamClipAnglesWeldedToBeam = this.URBeamCnx_CA_WeldedToBeam;

            // This is the upper-left counterpart of the group above, field for field, with UL in
            // place of UR. The four groups are kept parallel, so an input added for one brace
            // position needs a matching line in each of them, or info ends up describing the
            // braces unevenly.
            info.UpperLeftBraceGussetPlatet = this.ULBrace_GussetPlate_t.ToDouble();
            info.UpperLeftBraceGussetPlateMaterial = mDatabase.Materials[this.ULBrace_GussetPlate_Material];
            info.UpperLeftBraceWithAngles = this.ULBrace_WithAngles;
            info.UpperLeftBraceWithPlates = this.ULBrace_WithPlates;
            info.UpperLeftBraceDirectlyWelded = this.ULBrace_DC_Welded;
            // The upper-left column-side connector type and flags come from ULColCnx fields, and
            // the beam-side ones from ULBeamCnx, with the same split as for the upper-right brace.
            info.UpperLeftConnectorColumnType = this.ULColCnx_ClipType;
            info.UpperLeftConnectorColumnClipAnglesLongSideOnSupport = this.ULColCnx_CA_LongSideOnSupport;
            info.UpperLeftConnectorColumnConnectorWeldedToSupport = this.ULColCnx_CA_WeldedToSupport;
            info.UpperLeftConnectorColumnClipAnglesWeldedToBeam = this.ULColCnx_CA_WeldedToBeam;
            info.UpperLeftConnectorBeamType = this.ULBeamCnx_ClipType;
            info.UpperLeftConnectorBeamClipAnglesLongSideOnSupport = this.ULBeamCnx_CA_LongSideOnSupport;
            info.UpperLeftConnectorBeamConnectorWeldedToSupport = this.ULBeamCnx_CA_WeldedToSupport;
            info.UpperLeftConnectorBeamClipAnglesWeldedToBeam = this.ULBeamCnx_CA_WeldedToBeam;

            // The lower-left group has the same thirteen members as the two upper groups: gusset
            // thickness and material, three connection flags, and a type plus three flags for each
            // of the two connectors.
            info.LowerLeftBraceGussetPlatet = this.LLBrace_GussetPlate_t.ToDouble();
            info.LowerLeftBraceGussetPlateMaterial = mDatabase.Materials[this.LLBrace_GussetPlate_Material];
            info.LowerLeftBraceWithAngles = this.LLBrace_WithAngles;
            info.LowerLeftBraceWithPlates = this.LLBrace_WithPlates;
            info.LowerLeftBraceDirectlyWelded = this.LLBrace_DC_Welded;
            // The lower-left connector toward the column takes its clip type from
            // LLColCnx_ClipType. The beam-side type follows four lines later from
            // LLBeamCnx_ClipType.
            info.LowerLeftConnectorColumnType = this.LLColCnx_ClipType;
            info.LowerLeftConnectorColumnClipAnglesLongSideOnSupport = this.LLColCnx_CA_LongSideOnSupport;
            info.LowerLeftConnectorColumnConnectorWeldedToSupport = this.LLColCnx_CA_WeldedToSupport;
            info.LowerLeftConnectorColumnClipAnglesWeldedToBeam = this.LLColCnx_CA_WeldedToBeam;
            info.LowerLeftConnectorBeamType = this.LLBeamCnx_ClipType;
            info.LowerLeftConnectorBeamClipAnglesLongSideOnSupport = this.LLBeamCnx_CA_LongSideOnSupport;
            info.LowerLeftConnectorBeamConnectorWeldedToSupport = this.LLBeamCnx_CA_WeldedToSupport;
            info.LowerLeftConnectorBeamClipAnglesWeldedToBeam = this.LLBeamCnx_CA_WeldedToBeam;

            // The lower-right group is the last of the four thirteen-line groups, so fifty-two
            // members are set in this stretch. None of these assignments depends on HasLRBrace or
            // on the other has-flags.
            info.LowerRightBraceGussetPlatet = this.LRBrace_GussetPlate_t.ToDouble();
            info.LowerRightBraceGussetPlateMaterial = mDatabase.Materials[this.LRBrace_GussetPlate_Material];
            info.LowerRightBraceWithAngles = this.LRBrace_WithAngles;
            info.LowerRightBraceWithPlates = this.LRBrace_WithPlates;
            info.LowerRightBraceDirectlyWelded = this.LRBrace_DC_Welded;
            // Lower-right connectors, column side then beam side, in the same order as the other
            // three braces.
            info.LowerRightConnectorColumnType = this.LRColCnx_ClipType;
            info.LowerRightConnectorColumnClipAnglesLongSideOnSupport = this.LRColCnx_CA_LongSideOnSupport;
            info.LowerRightConnectorColumnConnectorWeldedToSupport = this.LRColCnx_CA_WeldedToSupport;
            info.LowerRightConnectorColumnClipAnglesWeldedToBeam = this.LRColCnx_CA_WeldedToBeam;
            info.LowerRightConnectorBeamType = this.LRBeamCnx_ClipType;
            info.LowerRightConnectorBeamClipAnglesLongSideOnSupport = this.LRBeamCnx_CA_LongSideOnSupport;
            info.LowerRightConnectorBeamConnectorWeldedToSupport = this.LRBeamCnx_CA_WeldedToSupport;
            info.LowerRightConnectorBeamClipAnglesWeldedToBeam = this.LRBeamCnx_CA_WeldedToBeam;

            // Connector choices for the right and left beams come from the RColCnx and LColCnx
            // fields. Here WeldedToSupport and WeldedToBeam land in plain RightConnector... and
            // LeftConnector... members, while the LongSideOnSupport flag keeps ClipAngles in its
            // target name. All four per side are copied without conversion.
            info.RightConnectorType = this.RColCnx_ClipType;
            info.RightConnectorClipAnglesLongSideOnSupport = this.RColCnx_CA_LongSideOnSupport;
            info.RightConnectorWeldedToSupport = this.RColCnx_CA_WeldedToSupport;
            info.RightConnectorWeldedToBeam = this.RColCnx_CA_WeldedToBeam;
            // The left-beam connector choices mirror the right-beam lines above, with an LColCnx
            // source for each of the four members.
            info.LeftConnectorType = this.LColCnx_ClipType;
            info.LeftConnectorClipAnglesLongSideOnSupport = this.LColCnx_CA_LongSideOnSupport;
            info.LeftConnectorWeldedToSupport = this.LColCnx_CA_WeldedToSupport;
            info.LeftConnectorWeldedToBeam = this.LColCnx_CA_WeldedToBeam;


            // HasRestraint is copied as is. It gates nothing in this method, since only the three
            // dps blocks are conditional and they test dps, not this flag.
            info.HasRestraint = this.HasRestraint;

            // The source property Manual is stored under the member name ManualGeometry. Like
            // HasRestraint, it does not change which assignments below run.
            info.ManualGeometry = this.Manual;

            // First of three guarded blocks on dps. Without the null check, a null or mismatched
            // DesignParameters would throw here. With it, the hole-deformation and sheared-edge
            // settings are simply not written, and the method goes on filling info.
            if (dps != null)
            {
                dps.HoleDeformation = this.HoleDeformation;
                dps.ShearedEdges = this.ShearedEdges;
            }

            // MomentProvidedBy goes to info, not dps, so it is written even when DesignParameters
            // is null. It sits between the first two guarded blocks only by position, and moving
            // it does not change the result.
            info.MomentProvidedBy = this.MomentProvidedBy;
            // Second guarded block. The SeismicProvisions value written here is also copied into
            // info.UseBraceSpecialGeometry at the end of the method, and that later copy has no
            // guard. info therefore gets the seismic setting even when dps is null, but dps gets
            // it only when it exists.
            if (dps != null)
            {
                dps.IsColumnEnd = this.IsColumnEnd;
                dps.SeismicProvisions = this.SeismicProvisions;
            }


            info.RightBeamCopeddc1 = this.RightBeam_Coped_dc1.ToDouble();
            info.RightBeamCopedct = this.RightBeam_Coped_ct.ToDouble();
            info.RightBeamCopeddc2 = this.RightBeam_Coped_dc2.ToDouble();
            info.RightBeamCopedcb = this.RightBeam_Coped_cb.ToDouble();
            info.RightBeamSetback = this.RightBeam_s.ToDouble();
            // Clip-angle connector of the right beam. In these sources _CA_SP_ feeds
            // ...ClipAnglesSupport... members and _CA_BP_ feeds ...ClipAnglesBeam..., so SP after
            // CA marks the support leg. In the single-plate lines further down, an _SP_ directly
            // after ColCnx marks the plate itself instead.
            info.RightConnectorClipAnglesSection = mDatabase.Sections[this.RColCnx_CA_Angle];
            info.RightConnectorClipAnglesMaterial = mDatabase.Materials[this.RColCnx_CA_Material];
            info.RightConnectorClipAnglesEccentricity = this.RColCnx_CA_Eccentricity.ToDouble();
            info.RightConnectorClipAnglesGage = this.RColCnx_CA_Gage.ToDouble();
            info.RightConnectorClipAnglesSupportNrow = this.RColCnx_CA_SP_bolts_nrow;
            info.RightConnectorClipAnglesSupportNcol = this.RColCnx_CA_SP_bolts_ncol;
            info.RightConnectorClipAnglesSupportSpaH = this.RColCnx_CA_SP_bolts_spaH.ToDouble();
            info.RightConnectorClipAnglesSupportSpaV = this.RColCnx_CA_SP_bolts_spaV.ToDouble();
            info.RightConnectorClipAnglesSupportLeH = this.RColCnx_CA_SP_Leh.ToDouble();
            info.RightConnectorClipAnglesSupportLeV = this.RColCnx_CA_SP_Lev.ToDouble();
            // The bolt is an entry looked up in mDatabase.Bolts, while its hole type and
            // vertical-slot setting are raw values copied next to it. info therefore holds the
            // bolt and its hole options as separate members, and all three must be changed
            // together to describe a different hole.
            info.RightConnectorClipAnglesSupportBolt = mDatabase.Bolts[this.RColCnx_CA_SP_bolts_bolt];
            info.RightConnectorClipAnglesSupportHoleType = this.RColCnx_CA_SP_bolts_bolt_HT;
            info.RightConnectorClipAnglesSupportVertSlot = this.RColCnx_CA_SP_bolts_bolt_VertSlot;
            info.RightConnectorClipAnglesSupportWeld = mDatabase.Welds[this.RColCnx_CA_SP_welds_Weld];
            info.RightConnectorClipAnglesSupportWeldD = this.RColCnx_CA_SP_welds_Weld_D;
            // The beam-leg bolt group repeats the support-leg pattern: raw counts, converted
            // spacings and edge distances, then a looked-up bolt, raw hole options, a looked-up
            // weld and a raw weld size.
            info.RightConnectorClipAnglesBeamNrow = this.RColCnx_CA_BP_bolts_nrow;
            info.RightConnectorClipAnglesBeamNcol = this.RColCnx_CA_BP_bolts_ncol;
            info.RightConnectorClipAnglesBeamSpaH = this.RColCnx_CA_BP_bolts_spaH.ToDouble();
            info.RightConnectorClipAnglesBeamSpaV = this.RColCnx_CA_BP_bolts_spaV.ToDouble();
            info.RightConnectorClipAnglesBeamLeH = this.RColCnx_CA_BP_Leh.ToDouble();
            info.RightConnectorClipAnglesBeamLeV = this.RColCnx_CA_BP_Lev.ToDouble();
            info.RightConnectorClipAnglesBeamBolt = mDatabase.Bolts[this.RColCnx_CA_BP_bolts_bolt];
            info.RightConnectorClipAnglesBeamHoleType = this.RColCnx_CA_BP_bolts_bolt_HT;
            info.RightConnectorClipAnglesBeamVertSlot = this.RColCnx_CA_BP_bolts_bolt_VertSlot;
            info.RightConnectorClipAnglesBeamWeld = mDatabase.Welds[this.RColCnx_CA_BP_welds_Weld];
            info.RightConnectorClipAnglesBeamWeldD = this.RColCnx_CA_BP_welds_Weld_D;
            // The single clip-angle length is taken from the CA_SP_L source, the support-leg
            // field, and stored as ClipAnglesLength. No separate beam-leg length is copied, so the
            // support-leg value is the only angle length info receives for this connector.
            info.RightConnectorClipAnglesLength = this.RColCnx_CA_SP_L.ToDouble();

            // Single-plate variant of the right-beam connector. _SP_BP_ sources feed the plate's
            // beam-side bolt group and _SP_SP_ sources feed its support weld. info thus gets plate
            // bolts only on the beam side and a plate weld only on the support side.
            info.RightConnectorSinglePlatetp = this.RColCnx_SP_tp.ToDouble();
            info.RightConnectorSinglePlateMaterial = mDatabase.Materials[this.RColCnx_SP_Material];
            info.RightConnectorSinglePlateBeamNrow = this.RColCnx_SP_BP_bolts_nrow;
            info.RightConnectorSinglePlateBeamNcol = this.RColCnx_SP_BP_bolts_ncol;
            info.RightConnectorSinglePlateBeamSpaH = this.RColCnx_SP_BP_bolts_spaH.ToDouble();
            info.RightConnectorSinglePlateBeamSpaV = this.RColCnx_SP_BP_bolts_spaV.ToDouble();
            // In the single-plate groups LeV is assigned before LeH, the reverse of the clip-angle
            // groups. Each target still reads its own matching source, so the order makes no
            // difference to the result.
            info.RightConnectorSinglePlateBeamLeV = this.RColCnx_SP_BP_Lev.ToDouble();
            info.RightConnectorSinglePlateBeamLeH = this.RColCnx_SP_BP_Leh.ToDouble();
            info.RightConnectorSinglePlatea = this.RColCnx_SP_a.ToDouble();
            // The plate bolt is looked up in Bolts, and its hole type and vertical slot are copied
            // raw, in the same pattern as the clip-angle bolt groups.
            info.RightConnectorSinglePlateBeamBolt = mDatabase.Bolts[this.RColCnx_SP_BP_bolts_bolt];
            info.RightConnectorSinglePlateBeamHoleType = this.RColCnx_SP_BP_bolts_bolt_HT;
            info.RightConnectorSinglePlateBeamVertSlot = this.RColCnx_SP_BP_bolts_bolt_VertSlot;
            info.RightConnectorSinglePlateSupportWeld = mDatabase.Welds[this.RColCnx_SP_SP_welds_Weld];
            info.RightConnectorSinglePlateSupportWeldD = this.RColCnx_SP_SP_welds_Weld_D;
            info.RightConnectorSinglePlateEccentricity = this.RColCnx_SP_Eccentricity.ToDouble();

            // Left-beam counterpart of the right-beam cope, setback and connector lines, with Left
            // and LColCnx sources in place of Right and RColCnx. Like the right side, it runs even
            // when HasLeftBeam is false.
            info.LeftBeamCopeddc1 = this.LeftBeam_Coped_dc1.ToDouble();
            info.LeftBeamCopedct = this.LeftBeam_Coped_ct.ToDouble();
            info.LeftBeamCopeddc2 = this.LeftBeam_Coped_dc2.ToDouble();
            info.LeftBeamCopedcb = this.LeftBeam_Coped_cb.ToDouble();
            info.LeftBeamSetback = this.LeftBeam_s.ToDouble();
            // The left clip-angle section is fetched from the same Sections table as the column,
            // beams and braces, keyed by LColCnx_CA_Angle. Its material comes from the shared
            // Materials table.
            info.LeftConnectorClipAnglesSection = mDatabase.Sections[this.LColCnx_CA_Angle];
            info.LeftConnectorClipAnglesMaterial = mDatabase.Materials[this.LColCnx_CA_Material];
            info.LeftConnectorClipAnglesEccentricity = this.LColCnx_CA_Eccentricity.ToDouble();
            info.LeftConnectorClipAnglesGage = this.LColCnx_CA_Gage.ToDouble();
            info.LeftConnectorClipAnglesSupportNrow = this.LColCnx_CA_SP_bolts_nrow;
            info.LeftConnectorClipAnglesSupportNcol = this.LColCnx_CA_SP_bolts_ncol;
            info.LeftConnectorClipAnglesSupportSpaH = this.LColCnx_CA_SP_bolts_spaH.ToDouble();
            info.LeftConnectorClipAnglesSupportSpaV = this.LColCnx_CA_SP_bolts_spaV.ToDouble();
            info.LeftConnectorClipAnglesSupportLeH = this.LColCnx_CA_SP_Leh.ToDouble();
            info.LeftConnectorClipAnglesSupportLeV = this.LColCnx_CA_SP_Lev.ToDouble();
            // Left support-leg bolt, hole type, slot, weld and weld size, in the same pairing of
            // looked-up entries and raw options as on the right.
            info.LeftConnectorClipAnglesSupportBolt = mDatabase.Bolts[this.LColCnx_CA_SP_bolts_bolt];
            info.LeftConnectorClipAnglesSupportHoleType = this.LColCnx_CA_SP_bolts_bolt_HT;
            info.LeftConnectorClipAnglesSupportVertSlot = this.LColCnx_CA_SP_bolts_bolt_VertSlot;
            info.LeftConnectorClipAnglesSupportWeld = mDatabase.Welds[this.LColCnx_CA_SP_welds_Weld];
            info.LeftConnectorClipAnglesSupportWeldD = this.LColCnx_CA_SP_welds_Weld_D;
            info.LeftConnectorClipAnglesBeamNrow = this.LColCnx_CA_BP_bolts_nrow;
            info.LeftConnectorClipAnglesBeamNcol = this.LColCnx_CA_BP_bolts_ncol;
            info.LeftConnectorClipAnglesBeamSpaH = this.LColCnx_CA_BP_bolts_spaH.ToDouble();
            info.LeftConnectorClipAnglesBeamSpaV = this.LColCnx_CA_BP_bolts_spaV.ToDouble();
            info.LeftConnectorClipAnglesBeamLeH = this.LColCnx_CA_BP_Leh.ToDouble();
            info.LeftConnectorClipAnglesBeamLeV = this.LColCnx_CA_BP_Lev.ToDouble();
            info.LeftConnectorClipAnglesBeamBolt = mDatabase.Bolts[this.LColCnx_CA_BP_bolts_bolt];
            info.LeftConnectorClipAnglesBeamHoleType = this.LColCnx_CA_BP_bolts_bolt_HT;
            info.LeftConnectorClipAnglesBeamVertSlot = this.LColCnx_CA_BP_bolts_bolt_VertSlot;
            info.LeftConnectorClipAnglesBeamWeld = mDatabase.Welds[this.LColCnx_CA_BP_welds_Weld];
            info.LeftConnectorClipAnglesBeamWeldD = this.LColCnx_CA_BP_welds_Weld_D;
            // The left clip-angle length also comes only from the support-leg L field.
            info.LeftConnectorClipAnglesLength = this.LColCnx_CA_SP_L.ToDouble();

            // Left single-plate variant, mirroring the right one line for line, including the
            // LeV-before-LeH order and the raw weld size.
            info.LeftConnectorSinglePlatetp = this.LColCnx_SP_tp.ToDouble();
            info.LeftConnectorSinglePlateMaterial = mDatabase.Materials[this.LColCnx_SP_Material];
            info.LeftConnectorSinglePlateBeamNrow = this.LColCnx_SP_BP_bolts_nrow;
            info.LeftConnectorSinglePlateBeamNcol = this.LColCnx_SP_BP_bolts_ncol;
            info.LeftConnectorSinglePlateBeamSpaH = this.LColCnx_SP_BP_bolts_spaH.ToDouble();
            info.LeftConnectorSinglePlateBeamSpaV = this.LColCnx_SP_BP_bolts_spaV.ToDouble();
            info.LeftConnectorSinglePlateBeamLeV = this.LColCnx_SP_BP_Lev.ToDouble();
            info.LeftConnectorSinglePlateBeamLeH = this.LColCnx_SP_BP_Leh.ToDouble();
            info.LeftConnectorSinglePlatea = this.LColCnx_SP_a.ToDouble();
            info.LeftConnectorSinglePlateBeamBolt = mDatabase.Bolts[this.LColCnx_SP_BP_bolts_bolt];
            info.LeftConnectorSinglePlateBeamHoleType = this.LColCnx_SP_BP_bolts_bolt_HT;
            info.LeftConnectorSinglePlateBeamVertSlot = this.LColCnx_SP_BP_bolts_bolt_VertSlot;
            info.LeftConnectorSinglePlateSupportWeld = mDatabase.Welds[this.LColCnx_SP_SP_welds_Weld];
            info.LeftConnectorSinglePlateSupportWeldD = this.LColCnx_SP_SP_welds_Weld_D;
            info.LeftConnectorSinglePlateEccentricity = this.LColCnx_SP_Eccentricity.ToDouble();


            // From here each brace gets a long detail block, UR first. It opens with material,
            // slope angle, invert flag, dV, length and work-point X and Y, followed by gusset
            // plate dimensions, reinforcement and setback. Then come the direct, claw and splice
            // variants, and it closes with the brace's column-side and beam-side connectors.
            info.UpperRightBraceMaterial = mDatabase.Materials[this.URBrace_Material];
            info.UpperRightBraceSlopeAngle = this.URBrace_SlopeAngle;
            info.UpperRightBraceInvert = this.URBrace_Invert;
            info.UpperRightBracedV = this.URBrace_dV.ToDouble();
            info.UpperRightBraceLength = this.URBrace_Length.ToDouble();
            info.UpperRightBraceWpX = this.URBrace_WP_x.ToDouble();
            info.UpperRightBraceWpY = this.URBrace_WP_y.ToDouble();
            info.UpperRightBraceGussetPlateLe = this.URBrace_GussetPlate_Le.ToDouble();
            // The gusset sources LeS and LeI feed members named L1 and L2, so a search by one
            // naming scheme will not find the other side of the assignment.
            info.UpperRightBraceGussetPlateL1 = this.URBrace_GussetPlate_LeS.ToDouble();
            info.UpperRightBraceGussetPlateL2 = this.URBrace_GussetPlate_LeI.ToDouble();
            info.UpperRightBraceGussetPlateVerLength = this.URBrace_GussetPlate_VerLength.ToDouble();
            info.UpperRightBraceGussetPlateHorLength = this.URBrace_GussetPlate_HorLength.ToDouble();
            // The reinforcement values below are copied whether WithReinforcementArea is true or
            // false. The flag is only copied alongside them and does not gate any of these
            // assignments.
            info.UpperRightBraceWithReinforcementArea = this.URBrace_WithReinforcementArea;
            info.UpperRightBraceReinforcementThickness = this.URBrace_ReinforcementThickness.ToDouble();
            info.UpperRightBraceReinforcementHeight = this.URBrace_ReinforcementHeight.ToDouble();
            info.UpperRightBraceReinforcementLength = this.URBrace_ReinforcementLength.ToDouble();
            info.UpperRightBraceReinforcementWeld = mDatabase.Welds[this.URBrace_ReinforcementWeld];
            info.UpperRightBraceReinforcementWeldD = this.URBrace_ReinforcementWeldD;
            // Each brace has two setbacks from different sources. _s feeds BraceSetBack, and _DC_s
            // feeds a DirectlyWeldedSetBack member further down whose target name lacks the word
            // Brace.
            info.UpperRightBraceSetBack = this.URBrace_s.ToDouble();
            // Directly-bolted group of the brace. The DC sources feed both DirectlyBolted and
            // DirectlyWelded members, so one DC prefix covers both direct variants. Both are
            // filled whatever the DC_Welded flag copied earlier holds.
            info.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[this.URBrace_DC_Bolts_bolt];
            info.UpperRightBraceDirectlyBoltedHT = this.URBrace_DC_Bolts_bolt_HT;
            info.UpperRightBraceDirectlyBoltedVertSlot = this.URBrace_DC_Bolts_bolt_VertSlot;
            info.UpperRightBraceDirectlyBoltedNcol = this.URBrace_DC_Bolts_ncol;
            // The directly-bolted group lists Ncol before Nrow, the reverse of the connector bolt
            // groups. Each member still reads its own source.
            info.UpperRightBraceDirectlyBoltedNrow = this.URBrace_DC_Bolts_nrow;
            info.UpperRightBraceDirectlyBoltedSpaH = this.URBrace_DC_Bolts_spaH.ToDouble();
            info.UpperRightBraceDirectlyBoltedSpaV = this.URBrace_DC_Bolts_spaV.ToDouble();
            info.UpperRightBraceDirectlyBoltedLeH = this.URBrace_DC_Leh.ToDouble();
            info.UpperRightBraceDirectlyBoltedLeV = this.URBrace_DC_Lev.ToDouble();
            info.UpperRightBraceDirectlyWeldedToeL = this.URBrace_DC_Toe_L.ToDouble();
            info.UpperRightBraceDirectlyWeldedHeelL = this.URBrace_DC_Heel_L.ToDouble();
            info.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[this.URBrace_DC_Weld];
            info.UpperRightBraceDirectlyWeldedD = this.URBrace_DC_Weld_D;
            info.UpperRightDirectlyWeldedSetBack = this.URBrace_DC_s.ToDouble();
            // The end-connection type and end-tee connector type are copied raw. All the end-tee
            // and end-plate values that follow are copied whatever these two types hold.
            info.UpperRightBraceDirectlyBoltedEndConnectionType = this.URBrace_DC_EndConnectionType;
            info.UpperRightBraceDirectlyBoltedEndTeeConnectorType = this.URBrace_DC_EndTeeConnectorType;
            // An end connection draws on three lookups in different tables: end-tee connector
            // material and end-plate material from Materials, and the end-tee section from
            // Sections. The end weld comes from Welds just after.
            info.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[this.URBrace_DC_EndTeeConnectorMaterial];
            info.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[this.URBrace_DC_EndTeeSection];
            info.UpperRightBraceDirectlyBoltedEndTeePlateThickness = this.URBrace_DC_EndTeePlateThickness.ToDouble();
            info.UpperRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[this.URBrace_DC_EndPlateMaterial];
            info.UpperRightBraceDirectlyBoltedEndPlateThickness = this.URBrace_DC_EndPlateThickness.ToDouble();
            info.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[this.URBrace_DC_EndWeld];
            info.UpperRightBraceDirectlyBoltedEndWeldD = this.URBrace_DC_EndWeld_D;
            // This source name has no underscore after the brace prefix, unlike its neighbours, so
            // it does not turn up in a search for URBrace_. The same holds for the UL, LL and LR
            // versions.
            info.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = this.URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Claw-angle group: section, material, long-side-over-gusset flag, row count, gage,
            // bolt, hole options, edge distances and eccentricity. Only a row count is copied,
            // with no column count, unlike the other bolt groups of the brace.
            info.UpperRightBraceClawAnglesSection = mDatabase.Sections[this.URBrace_Claw_Angle];
            info.UpperRightBraceClawAnglesMaterial = mDatabase.Materials[this.URBrace_Claw_Material];
            info.UpperRightBraceClawAnglesLongSideOverGusset = this.URBrace_Claw_LSOGus;
            info.UpperRightBraceClawAnglesNrow = this.URBrace_Claw_Bolts_nrow;
            info.UpperRightBraceClawAnglesGage = this.URBrace_Claw_Gage.ToDouble();
            info.UpperRightBraceClawAnglesSpaH = this.URBrace_Claw_Bolts_spaV.ToDouble();
            info.UpperRightBraceClawAnglesBolt = mDatabase.Bolts[this.URBrace_Claw_Bolts_bolt];
            info.UpperRightBraceClawAnglesHT = this.URBrace_Claw_Bolts_bolt_HT;
            info.UpperRightBraceClawAnglesVertSlot = this.URBrace_Claw_Bolts_bolt_VertSlot;
            info.UpperRightBraceClawAnglesLeH = this.URBrace_Claw_Leh.ToDouble();
            info.UpperRightBraceClawAnglesLeV = this.URBrace_Claw_Lev.ToDouble();
            info.UpperRightBraceClawAnglesEccentricity = this.URBrace_Claw_Ecc.ToDouble();
            // Splice-plate group, with both row and column counts, converted spacings, edge
            // distances and thickness, a looked-up bolt and raw hole options. Its Double flag is
            // separate from the brace's own Double member set near the top of the method.
            info.UpperRightBraceSplicePlatesMaterial = mDatabase.Materials[this.URBrace_Splice_Material];
            info.UpperRightBraceSplicePlatesNcol = this.URBrace_Splice_Bolts_ncol;
            info.UpperRightBraceSplicePlatesNrow = this.URBrace_Splice_Bolts_nrow;
            info.UpperRightBraceSplicePlatesSpaH = this.URBrace_Splice_Bolts_spaH.ToDouble();
            info.UpperRightBraceSplicePlatesSpaV = this.URBrace_Splice_Bolts_spaV.ToDouble();
            info.UpperRightBraceSplicePlatesLeH = this.URBrace_Splice_Leh.ToDouble();
            info.UpperRightBraceSplicePlatesLeV = this.URBrace_Splice_Lev.ToDouble();
            info.UpperRightBraceSplicePlatesT = this.URBrace_Splice_t.ToDouble();
            info.UpperRightBraceSplicePlatesBolt = mDatabase.Bolts[this.URBrace_Splice_Bolts_bolt];
            info.UpperRightBraceSplicePlatesHT = this.URBrace_Splice_Bolts_bolt_HT;
            info.UpperRightBraceSplicePlatesVertSlot = this.URBrace_Splice_Bolts_bolt_VertSlot;
            info.UpperRightBraceSplicePlatesDouble = this.URBrace_Splice_Double;
            info.UpperRightBraceSplicePlatesEccentricity = this.URBrace_Splice_Ecc.ToDouble();
            // The setback to the column (_sC) opens the brace's column-side connector. Next come
            // the directly welded beam weld, then the clip-angle variant, then the single-plate
            // variant, the same sequence used for the right-beam connector.
            info.UpperRightBraceGussetPlateSetBackToColumn = this.URBrace_GussetPlate_sC.ToDouble();
            // ColCnx_DW_BP sources feed the ConnectorColumnDirectlyWelded members. This is a third
            // connector variant beside clip angles and single plate, and like them it is filled
            // whatever URColCnx_ClipType holds.
            info.UpperRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[this.URColCnx_DW_BP_welds_Weld];
            info.UpperRightConnectorColumnDirectlyWeldedBeamWeldD = this.URColCnx_DW_BP_welds_Weld_D;
            // Column-side clip angles of the upper-right brace. The member set is the same as the
            // right-beam clip angles, with CA_SP for the support leg, CA_BP for the beam leg and
            // the length taken from CA_SP_L.
            info.UpperRightConnectorColumnClipAnglesSection = mDatabase.Sections[this.URColCnx_CA_Angle];
            info.UpperRightConnectorColumnClipAnglesMaterial = mDatabase.Materials[this.URColCnx_CA_Material];
            info.UpperRightConnectorColumnClipAnglesEccentricity = this.URColCnx_CA_Eccentricity.ToDouble();
            info.UpperRightConnectorColumnClipAnglesGage = this.URColCnx_CA_Gage.ToDouble();
            info.UpperRightConnectorColumnClipAnglesSupportNrow = this.URColCnx_CA_SP_bolts_nrow;
            info.UpperRightConnectorColumnClipAnglesSupportNcol = this.URColCnx_CA_SP_bolts_ncol;
            info.UpperRightConnectorColumnClipAnglesSupportSpaH = this.URColCnx_CA_SP_bolts_spaH.ToDouble();
            info.UpperRightConnectorColumnClipAnglesSupportSpaV = this.URColCnx_CA_SP_bolts_spaV.ToDouble();
            info.UpperRightConnectorColumnClipAnglesSupportLeH = this.URColCnx_CA_SP_Leh.ToDouble();
            info.UpperRightConnectorColumnClipAnglesSupportLeV = this.URColCnx_CA_SP_Lev.ToDouble();
            info.UpperRightConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[this.URColCnx_CA_SP_bolts_bolt];
            info.UpperRightConnectorColumnClipAnglesSupportHoleType = this.URColCnx_CA_SP_bolts_bolt_HT;
            info.UpperRightConnectorColumnClipAnglesSupportVertSlot = this.URColCnx_CA_SP_bolts_bolt_VertSlot;
            info.UpperRightConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[this.URColCnx_CA_SP_welds_Weld];
            info.UpperRightConnectorColumnClipAnglesSupportWeldD = this.URColCnx_CA_SP_welds_Weld_D;
            info.UpperRightConnectorColumnClipAnglesBeamNrow = this.URColCnx_CA_BP_bolts_nrow;
            info.UpperRightConnectorColumnClipAnglesBeamNcol = this.URColCnx_CA_BP_bolts_ncol;
            info.UpperRightConnectorColumnClipAnglesBeamSpaH = this.URColCnx_CA_BP_bolts_spaH.ToDouble();
            info.UpperRightConnectorColumnClipAnglesBeamSpaV = this.URColCnx_CA_BP_bolts_spaV.ToDouble();
            info.UpperRightConnectorColumnClipAnglesBeamLeH = this.URColCnx_CA_BP_Leh.ToDouble();
            info.UpperRightConnectorColumnClipAnglesBeamLeV = this.URColCnx_CA_BP_Lev.ToDouble();
            info.UpperRightConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[this.URColCnx_CA_BP_bolts_bolt];
            info.UpperRightConnectorColumnClipAnglesBeamHoleType = this.URColCnx_CA_BP_bolts_bolt_HT;
            info.UpperRightConnectorColumnClipAnglesBeamVertSlot = this.URColCnx_CA_BP_bolts_bolt_VertSlot;
            info.UpperRightConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[this.URColCnx_CA_BP_welds_Weld];
            info.UpperRightConnectorColumnClipAnglesBeamWeldD = this.URColCnx_CA_BP_welds_Weld_D;
            info.UpperRightConnectorColumnClipAnglesLength = this.URColCnx_CA_SP_L.ToDouble();

            // Column-side single plate of the upper-right brace: beam-side bolts from _SP_BP_ and
            // support weld from _SP_SP_, as for the beam connectors.
            info.UpperRightConnectorColumnSinglePlatetp = this.URColCnx_SP_tp.ToDouble();
            info.UpperRightConnectorColumnSinglePlateMaterial = mDatabase.Materials[this.URColCnx_SP_Material];
            info.UpperRightConnectorColumnSinglePlateBeamNrow = this.URColCnx_SP_BP_bolts_nrow;
            info.UpperRightConnectorColumnSinglePlateBeamNcol = this.URColCnx_SP_BP_bolts_ncol;
            info.UpperRightConnectorColumnSinglePlateBeamSpaH = this.URColCnx_SP_BP_bolts_spaH.ToDouble();
            info.UpperRightConnectorColumnSinglePlateBeamSpaV = this.URColCnx_SP_BP_bolts_spaV.ToDouble();
            info.UpperRightConnectorColumnSinglePlateBeamLeV = this.URColCnx_SP_BP_Lev.ToDouble();
            info.UpperRightConnectorColumnSinglePlateBeamLeH = this.URColCnx_SP_BP_Leh.ToDouble();
            info.UpperRightConnectorColumnSinglePlatea = this.URColCnx_SP_a.ToDouble();
            info.UpperRightConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[this.URColCnx_SP_BP_bolts_bolt];
            info.UpperRightConnectorColumnSinglePlateBeamHoleType = this.URColCnx_SP_BP_bolts_bolt_HT;
            info.UpperRightConnectorColumnSinglePlateBeamVertSlot = this.URColCnx_SP_BP_bolts_bolt_VertSlot;
            info.UpperRightConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[this.URColCnx_SP_SP_welds_Weld];
            info.UpperRightConnectorColumnSinglePlateSupportWeldD = this.URColCnx_SP_SP_welds_Weld_D;
            info.UpperRightConnectorColumnSinglePlateEccentricity = this.URColCnx_SP_Eccentricity.ToDouble();
            // The setback to the beam (_sB) opens the brace's beam-side connector. It has the same
            // three variants as the column side, in the same order, with BeamCnx sources.
            info.UpperRightBraceGussetPlateSetBackToBeam = this.URBrace_GussetPlate_sB.ToDouble();
            info.UpperRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[this.URBeamCnx_DW_BP_welds_Weld];
            info.UpperRightConnectorBeamDirectlyWeldedBeamWeldD = this.URBeamCnx_DW_BP_welds_Weld_D;
            // Beam-side clip angles of the upper-right brace, copied as a full set whatever
            // URBeamCnx_ClipType holds.
            info.UpperRightConnectorBeamClipAnglesSection = mDatabase.Sections[this.URBeamCnx_CA_Angle];
            info.UpperRightConnectorBeamClipAnglesMaterial = mDatabase.Materials[this.URBeamCnx_CA_Material];
            info.UpperRightConnectorBeamClipAnglesEccentricity = this.URBeamCnx_CA_Eccentricity.ToDouble();
            info.UpperRightConnectorBeamClipAnglesGage = this.URBeamCnx_CA_Gage.ToDouble();
            info.UpperRightConnectorBeamClipAnglesSupportNrow = this.URBeamCnx_CA_SP_bolts_nrow;
            info.UpperRightConnectorBeamClipAnglesSupportNcol = this.URBeamCnx_CA_SP_bolts_ncol;
            info.UpperRightConnectorBeamClipAnglesSupportSpaH = this.URBeamCnx_CA_SP_bolts_spaH.ToDouble();
            info.UpperRightConnectorBeamClipAnglesSupportSpaV = this.URBeamCnx_CA_SP_bolts_spaV.ToDouble();
            info.UpperRightConnectorBeamClipAnglesSupportLeH = this.URBeamCnx_CA_SP_Leh.ToDouble();
            info.UpperRightConnectorBeamClipAnglesSupportLeV = this.URBeamCnx_CA_SP_Lev.ToDouble();
            info.UpperRightConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[this.URBeamCnx_CA_SP_bolts_bolt];
            info.UpperRightConnectorBeamClipAnglesSupportHoleType = this.URBeamCnx_CA_SP_bolts_bolt_HT;
            info.UpperRightConnectorBeamClipAnglesSupportVertSlot = this.URBeamCnx_CA_SP_bolts_bolt_VertSlot;
            info.UpperRightConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[this.URBeamCnx_CA_SP_welds_Weld];
            info.UpperRightConnectorBeamClipAnglesSupportWeldD = this.URBeamCnx_CA_SP_welds_Weld_D;
            info.UpperRightConnectorBeamClipAnglesBeamNrow = this.URBeamCnx_CA_BP_bolts_nrow;
            info.UpperRightConnectorBeamClipAnglesBeamNcol = this.URBeamCnx_CA_BP_bolts_ncol;
            info.UpperRightConnectorBeamClipAnglesBeamSpaH = this.URBeamCnx_CA_BP_bolts_spaH.ToDouble();
            info.UpperRightConnectorBeamClipAnglesBeamSpaV = this.URBeamCnx_CA_BP_bolts_spaV.ToDouble();
            info.UpperRightConnectorBeamClipAnglesBeamLeH = this.URBeamCnx_CA_BP_Leh.ToDouble();
            info.UpperRightConnectorBeamClipAnglesBeamLeV = this.URBeamCnx_CA_BP_Lev.ToDouble();
            info.UpperRightConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[this.URBeamCnx_CA_BP_bolts_bolt];
            info.UpperRightConnectorBeamClipAnglesBeamHoleType = this.URBeamCnx_CA_BP_bolts_bolt_HT;
            info.UpperRightConnectorBeamClipAnglesBeamVertSlot = this.URBeamCnx_CA_BP_bolts_bolt_VertSlot;
            info.UpperRightConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[this.URBeamCnx_CA_BP_welds_Weld];
            info.UpperRightConnectorBeamClipAnglesBeamWeldD = this.URBeamCnx_CA_BP_welds_Weld_D;
            info.UpperRightConnectorBeamClipAnglesLength = this.URBeamCnx_CA_SP_L.ToDouble();

            // Beam-side single plate of the upper-right brace. This ends the upper-right detail
            // block, and the upper-left one starts next.
            info.UpperRightConnectorBeamSinglePlatetp = this.URBeamCnx_SP_tp.ToDouble();
            info.UpperRightConnectorBeamSinglePlateMaterial = mDatabase.Materials[this.URBeamCnx_SP_Material];
            info.UpperRightConnectorBeamSinglePlateBeamNrow = this.URBeamCnx_SP_BP_bolts_nrow;
            info.UpperRightConnectorBeamSinglePlateBeamNcol = this.URBeamCnx_SP_BP_bolts_ncol;
            info.UpperRightConnectorBeamSinglePlateBeamSpaH = this.URBeamCnx_SP_BP_bolts_spaH.ToDouble();
            info.UpperRightConnectorBeamSinglePlateBeamSpaV = this.URBeamCnx_SP_BP_bolts_spaV.ToDouble();
            info.UpperRightConnectorBeamSinglePlateBeamLeV = this.URBeamCnx_SP_BP_Lev.ToDouble();
            info.UpperRightConnectorBeamSinglePlateBeamLeH = this.URBeamCnx_SP_BP_Leh.ToDouble();
            info.UpperRightConnectorBeamSinglePlatea = this.URBeamCnx_SP_a.ToDouble();
            info.UpperRightConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[this.URBeamCnx_SP_BP_bolts_bolt];
            info.UpperRightConnectorBeamSinglePlateBeamHoleType = this.URBeamCnx_SP_BP_bolts_bolt_HT;
            info.UpperRightConnectorBeamSinglePlateBeamVertSlot = this.URBeamCnx_SP_BP_bolts_bolt_VertSlot;
            info.UpperRightConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[this.URBeamCnx_SP_SP_welds_Weld];
            info.UpperRightConnectorBeamSinglePlateSupportWeldD = this.URBeamCnx_SP_SP_welds_Weld_D;
            info.UpperRightConnectorBeamSinglePlateEccentricity = this.URBeamCnx_SP_Eccentricity.ToDouble();

            // Upper-left detail block, with the same sequence and source-to-member renamings as
            // the upper-right one, including L1 and L2 from LeS and LeI.
            info.UpperLeftBraceMaterial = mDatabase.Materials[this.ULBrace_Material];
            info.UpperLeftBraceSlopeAngle = this.ULBrace_SlopeAngle;
            info.UpperLeftBraceInvert = this.ULBrace_Invert;
            info.UpperLeftBracedV = this.ULBrace_dV.ToDouble();
            info.UpperLeftBraceLength = this.ULBrace_Length.ToDouble();
            info.UpperLeftBraceWpX = this.ULBrace_WP_x.ToDouble();
            info.UpperLeftBraceWpY = this.ULBrace_WP_y.ToDouble();
            info.UpperLeftBraceGussetPlateLe = this.ULBrace_GussetPlate_Le.ToDouble();
            info.UpperLeftBraceGussetPlateL1 = this.ULBrace_GussetPlate_LeS.ToDouble();
            info.UpperLeftBraceGussetPlateL2 = this.ULBrace_GussetPlate_LeI.ToDouble();
            info.UpperLeftBraceGussetPlateVerLength = this.ULBrace_GussetPlate_VerLength.ToDouble();
            info.UpperLeftBraceGussetPlateHorLength = this.ULBrace_GussetPlate_HorLength.ToDouble();
            info.UpperLeftBraceWithReinforcementArea = this.ULBrace_WithReinforcementArea;
            info.UpperLeftBraceReinforcementThickness = this.ULBrace_ReinforcementThickness.ToDouble();
            info.UpperLeftBraceReinforcementHeight = this.ULBrace_ReinforcementHeight.ToDouble();
            info.UpperLeftBraceReinforcementLength = this.ULBrace_ReinforcementLength.ToDouble();
            info.UpperLeftBraceReinforcementWeld = mDatabase.Welds[this.ULBrace_ReinforcementWeld];
            info.UpperLeftBraceReinforcementWeldD = this.ULBrace_ReinforcementWeldD;
            // Upper-left setback and directly-bolted group, with Ncol before Nrow as for the
            // upper-right brace.
            info.UpperLeftBraceSetBack = this.ULBrace_s.ToDouble();
            info.UpperLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[this.ULBrace_DC_Bolts_bolt];
            info.UpperLeftBraceDirectlyBoltedHT = this.ULBrace_DC_Bolts_bolt_HT;
            info.UpperLeftBraceDirectlyBoltedVertSlot = this.ULBrace_DC_Bolts_bolt_VertSlot;
            info.UpperLeftBraceDirectlyBoltedNcol = this.ULBrace_DC_Bolts_ncol;
            info.UpperLeftBraceDirectlyBoltedNrow = this.ULBrace_DC_Bolts_nrow;
            info.UpperLeftBraceDirectlyBoltedSpaH = this.ULBrace_DC_Bolts_spaH.ToDouble();
            info.UpperLeftBraceDirectlyBoltedSpaV = this.ULBrace_DC_Bolts_spaV.ToDouble();
            info.UpperLeftBraceDirectlyBoltedLeH = this.ULBrace_DC_Leh.ToDouble();
            info.UpperLeftBraceDirectlyBoltedLeV = this.ULBrace_DC_Lev.ToDouble();
            info.UpperLeftBraceDirectlyWeldedToeL = this.ULBrace_DC_Toe_L.ToDouble();
            info.UpperLeftBraceDirectlyWeldedHeelL = this.ULBrace_DC_Heel_L.ToDouble();
            info.UpperLeftBraceDirectlyWeldedWeld = mDatabase.Welds[this.ULBrace_DC_Weld];
            info.UpperLeftBraceDirectlyWeldedD = this.ULBrace_DC_Weld_D;
            info.UpperLeftDirectlyWeldedSetBack = this.ULBrace_DC_s.ToDouble();
            info.UpperLeftBraceDirectlyBoltedEndConnectionType = this.ULBrace_DC_EndConnectionType;
            info.UpperLeftBraceDirectlyBoltedEndTeeConnectorType = this.ULBrace_DC_EndTeeConnectorType;
            info.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[this.ULBrace_DC_EndTeeConnectorMaterial];
            info.UpperLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[this.ULBrace_DC_EndTeeSection];
            info.UpperLeftBraceDirectlyBoltedEndTeePlateThickness = this.ULBrace_DC_EndTeePlateThickness.ToDouble();
            info.UpperLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[this.ULBrace_DC_EndPlateMaterial];
            info.UpperLeftBraceDirectlyBoltedEndPlateThickness = this.ULBrace_DC_EndPlateThickness.ToDouble();
            info.UpperLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[this.ULBrace_DC_EndWeld];
            info.UpperLeftBraceDirectlyBoltedEndWeldD = this.ULBrace_DC_EndWeld_D;
            // Upper-left end-plate slotted weld length, whose source again has no underscore after
            // ULBrace.
            info.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = this.ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Upper-left claw angles, with a row count only.
            info.UpperLeftBraceClawAnglesSection = mDatabase.Sections[this.ULBrace_Claw_Angle];
            info.UpperLeftBraceClawAnglesMaterial = mDatabase.Materials[this.ULBrace_Claw_Material];
            info.UpperLeftBraceClawAnglesLongSideOverGusset = this.ULBrace_Claw_LSOGus;
            info.UpperLeftBraceClawAnglesNrow = this.ULBrace_Claw_Bolts_nrow;
            info.UpperLeftBraceClawAnglesGage = this.ULBrace_Claw_Gage.ToDouble();
            info.UpperLeftBraceClawAnglesSpaH = this.ULBrace_Claw_Bolts_spaV.ToDouble();
            info.UpperLeftBraceClawAnglesBolt = mDatabase.Bolts[this.ULBrace_Claw_Bolts_bolt];
            info.UpperLeftBraceClawAnglesHT = this.ULBrace_Claw_Bolts_bolt_HT;
            info.UpperLeftBraceClawAnglesVertSlot = this.ULBrace_Claw_Bolts_bolt_VertSlot;
            info.UpperLeftBraceClawAnglesLeH = this.ULBrace_Claw_Leh.ToDouble();
            info.UpperLeftBraceClawAnglesLeV = this.ULBrace_Claw_Lev.ToDouble();
            info.UpperLeftBraceClawAnglesEccentricity = this.ULBrace_Claw_Ecc.ToDouble();
            // Upper-left splice plates, with their own Double flag.
            info.UpperLeftBraceSplicePlatesMaterial = mDatabase.Materials[this.ULBrace_Splice_Material];
            info.UpperLeftBraceSplicePlatesNcol = this.ULBrace_Splice_Bolts_ncol;
            info.UpperLeftBraceSplicePlatesNrow = this.ULBrace_Splice_Bolts_nrow;
            info.UpperLeftBraceSplicePlatesSpaH = this.ULBrace_Splice_Bolts_spaH.ToDouble();
            info.UpperLeftBraceSplicePlatesSpaV = this.ULBrace_Splice_Bolts_spaV.ToDouble();
            info.UpperLeftBraceSplicePlatesLeH = this.ULBrace_Splice_Leh.ToDouble();
            info.UpperLeftBraceSplicePlatesLeV = this.ULBrace_Splice_Lev.ToDouble();
            info.UpperLeftBraceSplicePlatesT = this.ULBrace_Splice_t.ToDouble();
            info.UpperLeftBraceSplicePlatesBolt = mDatabase.Bolts[this.ULBrace_Splice_Bolts_bolt];
            info.UpperLeftBraceSplicePlatesHT = this.ULBrace_Splice_Bolts_bolt_HT;
            info.UpperLeftBraceSplicePlatesVertSlot = this.ULBrace_Splice_Bolts_bolt_VertSlot;
            info.UpperLeftBraceSplicePlatesDouble = this.ULBrace_Splice_Double;
            info.UpperLeftBraceSplicePlatesEccentricity = this.ULBrace_Splice_Ecc.ToDouble();
            // Upper-left column-side connector, opened by the setback to the column.
            info.UpperLeftBraceGussetPlateSetBackToColumn = this.ULBrace_GussetPlate_sC.ToDouble();
            info.UpperLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[this.ULColCnx_DW_BP_welds_Weld];
            info.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD = this.ULColCnx_DW_BP_welds_Weld_D;
            info.UpperLeftConnectorColumnClipAnglesSection = mDatabase.Sections[this.ULColCnx_CA_Angle];
            info.UpperLeftConnectorColumnClipAnglesMaterial = mDatabase.Materials[this.ULColCnx_CA_Material];
            info.UpperLeftConnectorColumnClipAnglesEccentricity = this.ULColCnx_CA_Eccentricity.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesGage = this.ULColCnx_CA_Gage.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesSupportNrow = this.ULColCnx_CA_SP_bolts_nrow;
            info.UpperLeftConnectorColumnClipAnglesSupportNcol = this.ULColCnx_CA_SP_bolts_ncol;
            info.UpperLeftConnectorColumnClipAnglesSupportSpaH = this.ULColCnx_CA_SP_bolts_spaH.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesSupportSpaV = this.ULColCnx_CA_SP_bolts_spaV.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesSupportLeH = this.ULColCnx_CA_SP_Leh.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesSupportLeV = this.ULColCnx_CA_SP_Lev.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[this.ULColCnx_CA_SP_bolts_bolt];
            info.UpperLeftConnectorColumnClipAnglesSupportHoleType = this.ULColCnx_CA_SP_bolts_bolt_HT;
            info.UpperLeftConnectorColumnClipAnglesSupportVertSlot = this.ULColCnx_CA_SP_bolts_bolt_VertSlot;
            info.UpperLeftConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[this.ULColCnx_CA_SP_welds_Weld];
            info.UpperLeftConnectorColumnClipAnglesSupportWeldD = this.ULColCnx_CA_SP_welds_Weld_D;
            info.UpperLeftConnectorColumnClipAnglesBeamNrow = this.ULColCnx_CA_BP_bolts_nrow;
            info.UpperLeftConnectorColumnClipAnglesBeamNcol = this.ULColCnx_CA_BP_bolts_ncol;
            info.UpperLeftConnectorColumnClipAnglesBeamSpaH = this.ULColCnx_CA_BP_bolts_spaH.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesBeamSpaV = this.ULColCnx_CA_BP_bolts_spaV.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesBeamLeH = this.ULColCnx_CA_BP_Leh.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesBeamLeV = this.ULColCnx_CA_BP_Lev.ToDouble();
            info.UpperLeftConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[this.ULColCnx_CA_BP_bolts_bolt];
            info.UpperLeftConnectorColumnClipAnglesBeamHoleType = this.ULColCnx_CA_BP_bolts_bolt_HT;
            info.UpperLeftConnectorColumnClipAnglesBeamVertSlot = this.ULColCnx_CA_BP_bolts_bolt_VertSlot;
            info.UpperLeftConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[this.ULColCnx_CA_BP_welds_Weld];
            info.UpperLeftConnectorColumnClipAnglesBeamWeldD = this.ULColCnx_CA_BP_welds_Weld_D;
            info.UpperLeftConnectorColumnClipAnglesLength = this.ULColCnx_CA_SP_L.ToDouble();

            info.UpperLeftConnectorColumnSinglePlatetp = this.ULColCnx_SP_tp.ToDouble();
            info.UpperLeftConnectorColumnSinglePlateMaterial = mDatabase.Materials[this.ULColCnx_SP_Material];
            info.UpperLeftConnectorColumnSinglePlateBeamNrow = this.ULColCnx_SP_BP_bolts_nrow;
            info.UpperLeftConnectorColumnSinglePlateBeamNcol = this.ULColCnx_SP_BP_bolts_ncol;
            info.UpperLeftConnectorColumnSinglePlateBeamSpaH = this.ULColCnx_SP_BP_bolts_spaH.ToDouble();
            info.UpperLeftConnectorColumnSinglePlateBeamSpaV = this.ULColCnx_SP_BP_bolts_spaV.ToDouble();
            info.UpperLeftConnectorColumnSinglePlateBeamLeV = this.ULColCnx_SP_BP_Lev.ToDouble();
            info.UpperLeftConnectorColumnSinglePlateBeamLeH = this.ULColCnx_SP_BP_Leh.ToDouble();
            info.UpperLeftConnectorColumnSinglePlatea = this.ULColCnx_SP_a.ToDouble();
            info.UpperLeftConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[this.ULColCnx_SP_BP_bolts_bolt];
            info.UpperLeftConnectorColumnSinglePlateBeamHoleType = this.ULColCnx_SP_BP_bolts_bolt_HT;
            info.UpperLeftConnectorColumnSinglePlateBeamVertSlot = this.ULColCnx_SP_BP_bolts_bolt_VertSlot;
            info.UpperLeftConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[this.ULColCnx_SP_SP_welds_Weld];
            info.UpperLeftConnectorColumnSinglePlateSupportWeldD = this.ULColCnx_SP_SP_welds_Weld_D;
            info.UpperLeftConnectorColumnSinglePlateEccentricity = this.ULColCnx_SP_Eccentricity.ToDouble();
            // Upper-left beam-side connector, opened by the setback to the beam.
            info.UpperLeftBraceGussetPlateSetBackToBeam = this.ULBrace_GussetPlate_sB.ToDouble();
            info.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[this.ULBeamCnx_DW_BP_welds_Weld];
            info.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD = this.ULBeamCnx_DW_BP_welds_Weld_D;
            info.UpperLeftConnectorBeamClipAnglesSection = mDatabase.Sections[this.ULBeamCnx_CA_Angle];
            info.UpperLeftConnectorBeamClipAnglesMaterial = mDatabase.Materials[this.ULBeamCnx_CA_Material];
            info.UpperLeftConnectorBeamClipAnglesEccentricity = this.ULBeamCnx_CA_Eccentricity.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesGage = this.ULBeamCnx_CA_Gage.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesSupportNrow = this.ULBeamCnx_CA_SP_bolts_nrow;
            info.UpperLeftConnectorBeamClipAnglesSupportNcol = this.ULBeamCnx_CA_SP_bolts_ncol;
            info.UpperLeftConnectorBeamClipAnglesSupportSpaH = this.ULBeamCnx_CA_SP_bolts_spaH.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesSupportSpaV = this.ULBeamCnx_CA_SP_bolts_spaV.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesSupportLeH = this.ULBeamCnx_CA_SP_Leh.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesSupportLeV = this.ULBeamCnx_CA_SP_Lev.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[this.ULBeamCnx_CA_SP_bolts_bolt];
            info.UpperLeftConnectorBeamClipAnglesSupportHoleType = this.ULBeamCnx_CA_SP_bolts_bolt_HT;
            info.UpperLeftConnectorBeamClipAnglesSupportVertSlot = this.ULBeamCnx_CA_SP_bolts_bolt_VertSlot;
            info.UpperLeftConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[this.ULBeamCnx_CA_SP_welds_Weld];
            info.UpperLeftConnectorBeamClipAnglesSupportWeldD = this.ULBeamCnx_CA_SP_welds_Weld_D;
            info.UpperLeftConnectorBeamClipAnglesBeamNrow = this.ULBeamCnx_CA_BP_bolts_nrow;
            info.UpperLeftConnectorBeamClipAnglesBeamNcol = this.ULBeamCnx_CA_BP_bolts_ncol;
            info.UpperLeftConnectorBeamClipAnglesBeamSpaH = this.ULBeamCnx_CA_BP_bolts_spaH.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesBeamSpaV = this.ULBeamCnx_CA_BP_bolts_spaV.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesBeamLeH = this.ULBeamCnx_CA_BP_Leh.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesBeamLeV = this.ULBeamCnx_CA_BP_Lev.ToDouble();
            info.UpperLeftConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[this.ULBeamCnx_CA_BP_bolts_bolt];
            info.UpperLeftConnectorBeamClipAnglesBeamHoleType = this.ULBeamCnx_CA_BP_bolts_bolt_HT;
            info.UpperLeftConnectorBeamClipAnglesBeamVertSlot = this.ULBeamCnx_CA_BP_bolts_bolt_VertSlot;
            info.UpperLeftConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[this.ULBeamCnx_CA_BP_welds_Weld];
            info.UpperLeftConnectorBeamClipAnglesBeamWeldD = this.ULBeamCnx_CA_BP_welds_Weld_D;
            info.UpperLeftConnectorBeamClipAnglesLength = this.ULBeamCnx_CA_SP_L.ToDouble();

            info.UpperLeftConnectorBeamSinglePlatetp = this.ULBeamCnx_SP_tp.ToDouble();
            info.UpperLeftConnectorBeamSinglePlateMaterial = mDatabase.Materials[this.ULBeamCnx_SP_Material];
            info.UpperLeftConnectorBeamSinglePlateBeamNrow = this.ULBeamCnx_SP_BP_bolts_nrow;
            info.UpperLeftConnectorBeamSinglePlateBeamNcol = this.ULBeamCnx_SP_BP_bolts_ncol;
            info.UpperLeftConnectorBeamSinglePlateBeamSpaH = this.ULBeamCnx_SP_BP_bolts_spaH.ToDouble();
            info.UpperLeftConnectorBeamSinglePlateBeamSpaV = this.ULBeamCnx_SP_BP_bolts_spaV.ToDouble();
            info.UpperLeftConnectorBeamSinglePlateBeamLeV = this.ULBeamCnx_SP_BP_Lev.ToDouble();
            info.UpperLeftConnectorBeamSinglePlateBeamLeH = this.ULBeamCnx_SP_BP_Leh.ToDouble();
            info.UpperLeftConnectorBeamSinglePlatea = this.ULBeamCnx_SP_a.ToDouble();
            info.UpperLeftConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[this.ULBeamCnx_SP_BP_bolts_bolt];
            info.UpperLeftConnectorBeamSinglePlateBeamHoleType = this.ULBeamCnx_SP_BP_bolts_bolt_HT;
            info.UpperLeftConnectorBeamSinglePlateBeamVertSlot = this.ULBeamCnx_SP_BP_bolts_bolt_VertSlot;
            info.UpperLeftConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[this.ULBeamCnx_SP_SP_welds_Weld];
            info.UpperLeftConnectorBeamSinglePlateSupportWeldD = this.ULBeamCnx_SP_SP_welds_Weld_D;
            info.UpperLeftConnectorBeamSinglePlateEccentricity = this.ULBeamCnx_SP_Eccentricity.ToDouble();


            // Lower-left detail block, in the same order as the two upper blocks.
            info.LowerLeftBraceMaterial = mDatabase.Materials[this.LLBrace_Material];
            info.LowerLeftBraceSlopeAngle = this.LLBrace_SlopeAngle;
            info.LowerLeftBraceInvert = this.LLBrace_Invert;
            info.LowerLeftBracedV = this.LLBrace_dV.ToDouble();
            info.LowerLeftBraceLength = this.LLBrace_Length.ToDouble();
            info.LowerLeftBraceWpX = this.LLBrace_WP_x.ToDouble();
            info.LowerLeftBraceWpY = this.LLBrace_WP_y.ToDouble();
            info.LowerLeftBraceGussetPlateLe = this.LLBrace_GussetPlate_Le.ToDouble();
            info.LowerLeftBraceGussetPlateL1 = this.LLBrace_GussetPlate_LeS.ToDouble();
            info.LowerLeftBraceGussetPlateL2 = this.LLBrace_GussetPlate_LeI.ToDouble();
            info.LowerLeftBraceGussetPlateVerLength = this.LLBrace_GussetPlate_VerLength.ToDouble();
            info.LowerLeftBraceGussetPlateHorLength = this.LLBrace_GussetPlate_HorLength.ToDouble();
            info.LowerLeftBraceWithReinforcementArea = this.LLBrace_WithReinforcementArea;
            info.LowerLeftBraceReinforcementThickness = this.LLBrace_ReinforcementThickness.ToDouble();
            info.LowerLeftBraceReinforcementHeight = this.LLBrace_ReinforcementHeight.ToDouble();
            info.LowerLeftBraceReinforcementLength = this.LLBrace_ReinforcementLength.ToDouble();
            info.LowerLeftBraceReinforcementWeld = mDatabase.Welds[this.LLBrace_ReinforcementWeld];
            info.LowerLeftBraceReinforcementWeldD = this.LLBrace_ReinforcementWeldD;
            info.LowerLeftBraceSetBack = this.LLBrace_s.ToDouble();
            // Lower-left directly-bolted and directly-welded values, both filled regardless of
            // LLBrace_DC_Welded.
            info.LowerLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[this.LLBrace_DC_Bolts_bolt];
            info.LowerLeftBraceDirectlyBoltedHT = this.LLBrace_DC_Bolts_bolt_HT;
            info.LowerLeftBraceDirectlyBoltedVertSlot = this.LLBrace_DC_Bolts_bolt_VertSlot;
            info.LowerLeftBraceDirectlyBoltedNcol = this.LLBrace_DC_Bolts_ncol;
            info.LowerLeftBraceDirectlyBoltedNrow = this.LLBrace_DC_Bolts_nrow;
            info.LowerLeftBraceDirectlyBoltedSpaH = this.LLBrace_DC_Bolts_spaH.ToDouble();
            info.LowerLeftBraceDirectlyBoltedSpaV = this.LLBrace_DC_Bolts_spaV.ToDouble();
            info.LowerLeftBraceDirectlyBoltedLeH = this.LLBrace_DC_Leh.ToDouble();
            info.LowerLeftBraceDirectlyBoltedLeV = this.LLBrace_DC_Lev.ToDouble();
            info.LowerLeftBraceDirectlyWeldedToeL = this.LLBrace_DC_Toe_L.ToDouble();
            info.LowerLeftBraceDirectlyWeldedHeelL = this.LLBrace_DC_Heel_L.ToDouble();
            info.LowerLeftBraceDirectlyWeldedWeld = mDatabase.Welds[this.LLBrace_DC_Weld];
            info.LowerLeftBraceDirectlyWeldedD = this.LLBrace_DC_Weld_D;
            info.LowerLeftDirectlyWeldedSetBack = this.LLBrace_DC_s.ToDouble();
            info.LowerLeftBraceDirectlyBoltedEndConnectionType = this.LLBrace_DC_EndConnectionType;
            info.LowerLeftBraceDirectlyBoltedEndTeeConnectorType = this.LLBrace_DC_EndTeeConnectorType;
            info.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[this.LLBrace_DC_EndTeeConnectorMaterial];
            info.LowerLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[this.LLBrace_DC_EndTeeSection];
            info.LowerLeftBraceDirectlyBoltedEndTeePlateThickness = this.LLBrace_DC_EndTeePlateThickness.ToDouble();
            info.LowerLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[this.LLBrace_DC_EndPlateMaterial];
            info.LowerLeftBraceDirectlyBoltedEndPlateThickness = this.LLBrace_DC_EndPlateThickness.ToDouble();
            info.LowerLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[this.LLBrace_DC_EndWeld];
            info.LowerLeftBraceDirectlyBoltedEndWeldD = this.LLBrace_DC_EndWeld_D;
            info.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = this.LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Lower-left claw angles and, after them, splice plates.
            info.LowerLeftBraceClawAnglesSection = mDatabase.Sections[this.LLBrace_Claw_Angle];
            info.LowerLeftBraceClawAnglesMaterial = mDatabase.Materials[this.LLBrace_Claw_Material];
            info.LowerLeftBraceClawAnglesLongSideOverGusset = this.LLBrace_Claw_LSOGus;
            info.LowerLeftBraceClawAnglesNrow = this.LLBrace_Claw_Bolts_nrow;
            info.LowerLeftBraceClawAnglesGage = this.LLBrace_Claw_Gage.ToDouble();
            info.LowerLeftBraceClawAnglesSpaH = this.LLBrace_Claw_Bolts_spaV.ToDouble();
            info.LowerLeftBraceClawAnglesBolt = mDatabase.Bolts[this.LLBrace_Claw_Bolts_bolt];
            info.LowerLeftBraceClawAnglesHT = this.LLBrace_Claw_Bolts_bolt_HT;
            info.LowerLeftBraceClawAnglesVertSlot = this.LLBrace_Claw_Bolts_bolt_VertSlot;
            info.LowerLeftBraceClawAnglesLeH = this.LLBrace_Claw_Leh.ToDouble();
            info.LowerLeftBraceClawAnglesLeV = this.LLBrace_Claw_Lev.ToDouble();
            info.LowerLeftBraceClawAnglesEccentricity = this.LLBrace_Claw_Ecc.ToDouble();
            info.LowerLeftBraceSplicePlatesMaterial = mDatabase.Materials[this.LLBrace_Splice_Material];
            info.LowerLeftBraceSplicePlatesNcol = this.LLBrace_Splice_Bolts_ncol;
            info.LowerLeftBraceSplicePlatesNrow = this.LLBrace_Splice_Bolts_nrow;
            info.LowerLeftBraceSplicePlatesSpaH = this.LLBrace_Splice_Bolts_spaH.ToDouble();
            info.LowerLeftBraceSplicePlatesSpaV = this.LLBrace_Splice_Bolts_spaV.ToDouble();
            info.LowerLeftBraceSplicePlatesLeH = this.LLBrace_Splice_Leh.ToDouble();
            info.LowerLeftBraceSplicePlatesLeV = this.LLBrace_Splice_Lev.ToDouble();
            info.LowerLeftBraceSplicePlatesT = this.LLBrace_Splice_t.ToDouble();
            info.LowerLeftBraceSplicePlatesBolt = mDatabase.Bolts[this.LLBrace_Splice_Bolts_bolt];
            info.LowerLeftBraceSplicePlatesHT = this.LLBrace_Splice_Bolts_bolt_HT;
            info.LowerLeftBraceSplicePlatesVertSlot = this.LLBrace_Splice_Bolts_bolt_VertSlot;
            info.LowerLeftBraceSplicePlatesDouble = this.LLBrace_Splice_Double;
            info.LowerLeftBraceSplicePlatesEccentricity = this.LLBrace_Splice_Ecc.ToDouble();
            // Lower-left column-side connector: directly welded weld, clip angles, then single
            // plate.
            info.LowerLeftBraceGussetPlateSetBackToColumn = this.LLBrace_GussetPlate_sC.ToDouble();
            info.LowerLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[this.LLColCnx_DW_BP_welds_Weld];
            info.LowerLeftConnectorColumnDirectlyWeldedBeamWeldD = this.LLColCnx_DW_BP_welds_Weld_D;
            info.LowerLeftConnectorColumnClipAnglesSection = mDatabase.Sections[this.LLColCnx_CA_Angle];
            info.LowerLeftConnectorColumnClipAnglesMaterial = mDatabase.Materials[this.LLColCnx_CA_Material];
            info.LowerLeftConnectorColumnClipAnglesEccentricity = this.LLColCnx_CA_Eccentricity.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesGage = this.LLColCnx_CA_Gage.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesSupportNrow = this.LLColCnx_CA_SP_bolts_nrow;
            info.LowerLeftConnectorColumnClipAnglesSupportNcol = this.LLColCnx_CA_SP_bolts_ncol;
            info.LowerLeftConnectorColumnClipAnglesSupportSpaH = this.LLColCnx_CA_SP_bolts_spaH.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesSupportSpaV = this.LLColCnx_CA_SP_bolts_spaV.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesSupportLeH = this.LLColCnx_CA_SP_Leh.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesSupportLeV = this.LLColCnx_CA_SP_Lev.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[this.LLColCnx_CA_SP_bolts_bolt];
            info.LowerLeftConnectorColumnClipAnglesSupportHoleType = this.LLColCnx_CA_SP_bolts_bolt_HT;
            info.LowerLeftConnectorColumnClipAnglesSupportVertSlot = this.LLColCnx_CA_SP_bolts_bolt_VertSlot;
            info.LowerLeftConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[this.LLColCnx_CA_SP_welds_Weld];
            info.LowerLeftConnectorColumnClipAnglesSupportWeldD = this.LLColCnx_CA_SP_welds_Weld_D;
            info.LowerLeftConnectorColumnClipAnglesBeamNrow = this.LLColCnx_CA_BP_bolts_nrow;
            info.LowerLeftConnectorColumnClipAnglesBeamNcol = this.LLColCnx_CA_BP_bolts_ncol;
            info.LowerLeftConnectorColumnClipAnglesBeamSpaH = this.LLColCnx_CA_BP_bolts_spaH.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesBeamSpaV = this.LLColCnx_CA_BP_bolts_spaV.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesBeamLeH = this.LLColCnx_CA_BP_Leh.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesBeamLeV = this.LLColCnx_CA_BP_Lev.ToDouble();
            info.LowerLeftConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[this.LLColCnx_CA_BP_bolts_bolt];
            info.LowerLeftConnectorColumnClipAnglesBeamHoleType = this.LLColCnx_CA_BP_bolts_bolt_HT;
            info.LowerLeftConnectorColumnClipAnglesBeamVertSlot = this.LLColCnx_CA_BP_bolts_bolt_VertSlot;
            info.LowerLeftConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[this.LLColCnx_CA_BP_welds_Weld];
            info.LowerLeftConnectorColumnClipAnglesBeamWeldD = this.LLColCnx_CA_BP_welds_Weld_D;
            info.LowerLeftConnectorColumnClipAnglesLength = this.LLColCnx_CA_SP_L.ToDouble();

            info.LowerLeftConnectorColumnSinglePlatetp = this.LLColCnx_SP_tp.ToDouble();
            info.LowerLeftConnectorColumnSinglePlateMaterial = mDatabase.Materials[this.LLColCnx_SP_Material];
            info.LowerLeftConnectorColumnSinglePlateBeamNrow = this.LLColCnx_SP_BP_bolts_nrow;
            info.LowerLeftConnectorColumnSinglePlateBeamNcol = this.LLColCnx_SP_BP_bolts_ncol;
            info.LowerLeftConnectorColumnSinglePlateBeamSpaH = this.LLColCnx_SP_BP_bolts_spaH.ToDouble();
            info.LowerLeftConnectorColumnSinglePlateBeamSpaV = this.LLColCnx_SP_BP_bolts_spaV.ToDouble();
            info.LowerLeftConnectorColumnSinglePlateBeamLeV = this.LLColCnx_SP_BP_Lev.ToDouble();
            info.LowerLeftConnectorColumnSinglePlateBeamLeH = this.LLColCnx_SP_BP_Leh.ToDouble();
            info.LowerLeftConnectorColumnSinglePlatea = this.LLColCnx_SP_a.ToDouble();
            info.LowerLeftConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[this.LLColCnx_SP_BP_bolts_bolt];
            info.LowerLeftConnectorColumnSinglePlateBeamHoleType = this.LLColCnx_SP_BP_bolts_bolt_HT;
            info.LowerLeftConnectorColumnSinglePlateBeamVertSlot = this.LLColCnx_SP_BP_bolts_bolt_VertSlot;
            info.LowerLeftConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[this.LLColCnx_SP_SP_welds_Weld];
            info.LowerLeftConnectorColumnSinglePlateSupportWeldD = this.LLColCnx_SP_SP_welds_Weld_D;
            info.LowerLeftConnectorColumnSinglePlateEccentricity = this.LLColCnx_SP_Eccentricity.ToDouble();
            // Lower-left beam-side connector, with the same three variants as the column side.
            info.LowerLeftBraceGussetPlateSetBackToBeam = this.LLBrace_GussetPlate_sB.ToDouble();
            info.LowerLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[this.LLBeamCnx_DW_BP_welds_Weld];
            info.LowerLeftConnectorBeamDirectlyWeldedBeamWeldD = this.LLBeamCnx_DW_BP_welds_Weld_D;
            info.LowerLeftConnectorBeamClipAnglesSection = mDatabase.Sections[this.LLBeamCnx_CA_Angle];
            info.LowerLeftConnectorBeamClipAnglesMaterial = mDatabase.Materials[this.LLBeamCnx_CA_Material];
            info.LowerLeftConnectorBeamClipAnglesEccentricity = this.LLBeamCnx_CA_Eccentricity.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesGage = this.LLBeamCnx_CA_Gage.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesSupportNrow = this.LLBeamCnx_CA_SP_bolts_nrow;
            info.LowerLeftConnectorBeamClipAnglesSupportNcol = this.LLBeamCnx_CA_SP_bolts_ncol;
            info.LowerLeftConnectorBeamClipAnglesSupportSpaH = this.LLBeamCnx_CA_SP_bolts_spaH.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesSupportSpaV = this.LLBeamCnx_CA_SP_bolts_spaV.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesSupportLeH = this.LLBeamCnx_CA_SP_Leh.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesSupportLeV = this.LLBeamCnx_CA_SP_Lev.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[this.LLBeamCnx_CA_SP_bolts_bolt];
            info.LowerLeftConnectorBeamClipAnglesSupportHoleType = this.LLBeamCnx_CA_SP_bolts_bolt_HT;
            info.LowerLeftConnectorBeamClipAnglesSupportVertSlot = this.LLBeamCnx_CA_SP_bolts_bolt_VertSlot;
            info.LowerLeftConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[this.LLBeamCnx_CA_SP_welds_Weld];
            info.LowerLeftConnectorBeamClipAnglesSupportWeldD = this.LLBeamCnx_CA_SP_welds_Weld_D;
            info.LowerLeftConnectorBeamClipAnglesBeamNrow = this.LLBeamCnx_CA_BP_bolts_nrow;
            info.LowerLeftConnectorBeamClipAnglesBeamNcol = this.LLBeamCnx_CA_BP_bolts_ncol;
            info.LowerLeftConnectorBeamClipAnglesBeamSpaH = this.LLBeamCnx_CA_BP_bolts_spaH.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesBeamSpaV = this.LLBeamCnx_CA_BP_bolts_spaV.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesBeamLeH = this.LLBeamCnx_CA_BP_Leh.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesBeamLeV = this.LLBeamCnx_CA_BP_Lev.ToDouble();
            info.LowerLeftConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[this.LLBeamCnx_CA_BP_bolts_bolt];
            info.LowerLeftConnectorBeamClipAnglesBeamHoleType = this.LLBeamCnx_CA_BP_bolts_bolt_HT;
            info.LowerLeftConnectorBeamClipAnglesBeamVertSlot = this.LLBeamCnx_CA_BP_bolts_bolt_VertSlot;
            info.LowerLeftConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[this.LLBeamCnx_CA_BP_welds_Weld];
            info.LowerLeftConnectorBeamClipAnglesBeamWeldD = this.LLBeamCnx_CA_BP_welds_Weld_D;
            info.LowerLeftConnectorBeamClipAnglesLength = this.LLBeamCnx_CA_SP_L.ToDouble();

            info.LowerLeftConnectorBeamSinglePlatetp = this.LLBeamCnx_SP_tp.ToDouble();
            info.LowerLeftConnectorBeamSinglePlateMaterial = mDatabase.Materials[this.LLBeamCnx_SP_Material];
            info.LowerLeftConnectorBeamSinglePlateBeamNrow = this.LLBeamCnx_SP_BP_bolts_nrow;
            info.LowerLeftConnectorBeamSinglePlateBeamNcol = this.LLBeamCnx_SP_BP_bolts_ncol;
            info.LowerLeftConnectorBeamSinglePlateBeamSpaH = this.LLBeamCnx_SP_BP_bolts_spaH.ToDouble();
            info.LowerLeftConnectorBeamSinglePlateBeamSpaV = this.LLBeamCnx_SP_BP_bolts_spaV.ToDouble();
            info.LowerLeftConnectorBeamSinglePlateBeamLeV = this.LLBeamCnx_SP_BP_Lev.ToDouble();
            info.LowerLeftConnectorBeamSinglePlateBeamLeH = this.LLBeamCnx_SP_BP_Leh.ToDouble();
            info.LowerLeftConnectorBeamSinglePlatea = this.LLBeamCnx_SP_a.ToDouble();
            info.LowerLeftConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[this.LLBeamCnx_SP_BP_bolts_bolt];
            info.LowerLeftConnectorBeamSinglePlateBeamHoleType = this.LLBeamCnx_SP_BP_bolts_bolt_HT;
            info.LowerLeftConnectorBeamSinglePlateBeamVertSlot = this.LLBeamCnx_SP_BP_bolts_bolt_VertSlot;
            info.LowerLeftConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[this.LLBeamCnx_SP_SP_welds_Weld];
            info.LowerLeftConnectorBeamSinglePlateSupportWeldD = this.LLBeamCnx_SP_SP_welds_Weld_D;
            info.LowerLeftConnectorBeamSinglePlateEccentricity = this.LLBeamCnx_SP_Eccentricity.ToDouble();

            // Lower-right detail block. It matches the other three except in one place:
            // ReinforcementThickness is not among its reinforcement lines but is assigned near the
            // end of the method, still before UpdateData.
            info.LowerRightBraceMaterial = mDatabase.Materials[this.LRBrace_Material];
            info.LowerRightBraceSlopeAngle = this.LRBrace_SlopeAngle;
            info.LowerRightBraceInvert = this.LRBrace_Invert;
            info.LowerRightBracedV = this.LRBrace_dV.ToDouble();
            info.LowerRightBraceLength = this.LRBrace_Length.ToDouble();
            info.LowerRightBraceWpX = this.LRBrace_WP_x.ToDouble();
            info.LowerRightBraceWpY = this.LRBrace_WP_y.ToDouble();
            info.LowerRightBraceGussetPlateLe = this.LRBrace_GussetPlate_Le.ToDouble();
            info.LowerRightBraceGussetPlateL1 = this.LRBrace_GussetPlate_LeS.ToDouble();
            info.LowerRightBraceGussetPlateL2 = this.LRBrace_GussetPlate_LeI.ToDouble();
            info.LowerRightBraceGussetPlateVerLength = this.LRBrace_GussetPlate_VerLength.ToDouble();
            info.LowerRightBraceGussetPlateHorLength = this.LRBrace_GussetPlate_HorLength.ToDouble();
            // The reinforcement flag, height, length, weld and weld size follow in order here.
            // Thickness is the one lower-right reinforcement value set later.
            info.LowerRightBraceWithReinforcementArea = this.LRBrace_WithReinforcementArea;
            info.LowerRightBraceReinforcementHeight = this.LRBrace_ReinforcementHeight.ToDouble();
            info.LowerRightBraceReinforcementLength = this.LRBrace_ReinforcementLength.ToDouble();
            info.LowerRightBraceReinforcementWeld = mDatabase.Welds[this.LRBrace_ReinforcementWeld];
            info.LowerRightBraceReinforcementWeldD = this.LRBrace_ReinforcementWeldD;
            info.LowerRightBraceSetBack = this.LRBrace_s.ToDouble();
            // Lower-right directly-bolted group, with Ncol before Nrow as for the other braces.
            info.LowerRightBraceDirectlyBoltedBolt = mDatabase.Bolts[this.LRBrace_DC_Bolts_bolt];
            info.LowerRightBraceDirectlyBoltedHT = this.LRBrace_DC_Bolts_bolt_HT;
            info.LowerRightBraceDirectlyBoltedVertSlot = this.LRBrace_DC_Bolts_bolt_VertSlot;
            info.LowerRightBraceDirectlyBoltedNcol = this.LRBrace_DC_Bolts_ncol;
            info.LowerRightBraceDirectlyBoltedNrow = this.LRBrace_DC_Bolts_nrow;
            info.LowerRightBraceDirectlyBoltedSpaH = this.LRBrace_DC_Bolts_spaH.ToDouble();
            info.LowerRightBraceDirectlyBoltedSpaV = this.LRBrace_DC_Bolts_spaV.ToDouble();
            info.LowerRightBraceDirectlyBoltedLeH = this.LRBrace_DC_Leh.ToDouble();
            info.LowerRightBraceDirectlyBoltedLeV = this.LRBrace_DC_Lev.ToDouble();
            info.LowerRightBraceDirectlyWeldedToeL = this.LRBrace_DC_Toe_L.ToDouble();
            info.LowerRightBraceDirectlyWeldedHeelL = this.LRBrace_DC_Heel_L.ToDouble();
            info.LowerRightBraceDirectlyWeldedWeld = mDatabase.Welds[this.LRBrace_DC_Weld];
            info.LowerRightBraceDirectlyWeldedD = this.LRBrace_DC_Weld_D;
            info.LowerRightDirectlyWeldedSetBack = this.LRBrace_DC_s.ToDouble();
            info.LowerRightBraceDirectlyBoltedEndConnectionType = this.LRBrace_DC_EndConnectionType;
            info.LowerRightBraceDirectlyBoltedEndTeeConnectorType = this.LRBrace_DC_EndTeeConnectorType;
            info.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[this.LRBrace_DC_EndTeeConnectorMaterial];
            info.LowerRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[this.LRBrace_DC_EndTeeSection];
            info.LowerRightBraceDirectlyBoltedEndTeePlateThickness = this.LRBrace_DC_EndTeePlateThickness.ToDouble();
            info.LowerRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[this.LRBrace_DC_EndPlateMaterial];
            info.LowerRightBraceDirectlyBoltedEndPlateThickness = this.LRBrace_DC_EndPlateThickness.ToDouble();
            info.LowerRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[this.LRBrace_DC_EndWeld];
            info.LowerRightBraceDirectlyBoltedEndWeldD = this.LRBrace_DC_EndWeld_D;
            // Lower-right end-plate slotted weld length, whose source has no underscore after
            // LRBrace.
            info.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength = this.LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Lower-right claw angles, then splice plates.
            info.LowerRightBraceClawAnglesSection = mDatabase.Sections[this.LRBrace_Claw_Angle];
            info.LowerRightBraceClawAnglesMaterial = mDatabase.Materials[this.LRBrace_Claw_Material];
            info.LowerRightBraceClawAnglesLongSideOverGusset = this.LRBrace_Claw_LSOGus;
            info.LowerRightBraceClawAnglesNrow = this.LRBrace_Claw_Bolts_nrow;
            info.LowerRightBraceClawAnglesGage = this.LRBrace_Claw_Gage.ToDouble();
            info.LowerRightBraceClawAnglesSpaH = this.LRBrace_Claw_Bolts_spaV.ToDouble();
            info.LowerRightBraceClawAnglesBolt = mDatabase.Bolts[this.LRBrace_Claw_Bolts_bolt];
            info.LowerRightBraceClawAnglesHT = this.LRBrace_Claw_Bolts_bolt_HT;
            info.LowerRightBraceClawAnglesVertSlot = this.LRBrace_Claw_Bolts_bolt_VertSlot;
            info.LowerRightBraceClawAnglesLeH = this.LRBrace_Claw_Leh.ToDouble();
            info.LowerRightBraceClawAnglesLeV = this.LRBrace_Claw_Lev.ToDouble();
            info.LowerRightBraceClawAnglesEccentricity = this.LRBrace_Claw_Ecc.ToDouble();
            info.LowerRightBraceSplicePlatesMaterial = mDatabase.Materials[this.LRBrace_Splice_Material];
            info.LowerRightBraceSplicePlatesNcol = this.LRBrace_Splice_Bolts_ncol;
            info.LowerRightBraceSplicePlatesNrow = this.LRBrace_Splice_Bolts_nrow;
            info.LowerRightBraceSplicePlatesSpaH = this.LRBrace_Splice_Bolts_spaH.ToDouble();
            info.LowerRightBraceSplicePlatesSpaV = this.LRBrace_Splice_Bolts_spaV.ToDouble();
            info.LowerRightBraceSplicePlatesLeH = this.LRBrace_Splice_Leh.ToDouble();
            info.LowerRightBraceSplicePlatesLeV = this.LRBrace_Splice_Lev.ToDouble();
            info.LowerRightBraceSplicePlatesT = this.LRBrace_Splice_t.ToDouble();
            info.LowerRightBraceSplicePlatesBolt = mDatabase.Bolts[this.LRBrace_Splice_Bolts_bolt];
            info.LowerRightBraceSplicePlatesHT = this.LRBrace_Splice_Bolts_bolt_HT;
            info.LowerRightBraceSplicePlatesVertSlot = this.LRBrace_Splice_Bolts_bolt_VertSlot;
            info.LowerRightBraceSplicePlatesDouble = this.LRBrace_Splice_Double;
            info.LowerRightBraceSplicePlatesEccentricity = this.LRBrace_Splice_Ecc.ToDouble();
            // Lower-right column-side connector, opened by the setback to the column.
            info.LowerRightBraceGussetPlateSetBackToColumn = this.LRBrace_GussetPlate_sC.ToDouble();
            info.LowerRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[this.LRColCnx_DW_BP_welds_Weld];
            info.LowerRightConnectorColumnDirectlyWeldedBeamWeldD = this.LRColCnx_DW_BP_welds_Weld_D;
            info.LowerRightConnectorColumnClipAnglesSection = mDatabase.Sections[this.LRColCnx_CA_Angle];
            info.LowerRightConnectorColumnClipAnglesMaterial = mDatabase.Materials[this.LRColCnx_CA_Material];
            info.LowerRightConnectorColumnClipAnglesEccentricity = this.LRColCnx_CA_Eccentricity.ToDouble();
            info.LowerRightConnectorColumnClipAnglesGage = this.LRColCnx_CA_Gage.ToDouble();
            info.LowerRightConnectorColumnClipAnglesSupportNrow = this.LRColCnx_CA_SP_bolts_nrow;
            info.LowerRightConnectorColumnClipAnglesSupportNcol = this.LRColCnx_CA_SP_bolts_ncol;
            info.LowerRightConnectorColumnClipAnglesSupportSpaH = this.LRColCnx_CA_SP_bolts_spaH.ToDouble();
            info.LowerRightConnectorColumnClipAnglesSupportSpaV = this.LRColCnx_CA_SP_bolts_spaV.ToDouble();
            info.LowerRightConnectorColumnClipAnglesSupportLeH = this.LRColCnx_CA_SP_Leh.ToDouble();
            info.LowerRightConnectorColumnClipAnglesSupportLeV = this.LRColCnx_CA_SP_Lev.ToDouble();
            info.LowerRightConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[this.LRColCnx_CA_SP_bolts_bolt];
            info.LowerRightConnectorColumnClipAnglesSupportHoleType = this.LRColCnx_CA_SP_bolts_bolt_HT;
            info.LowerRightConnectorColumnClipAnglesSupportVertSlot = this.LRColCnx_CA_SP_bolts_bolt_VertSlot;
            info.LowerRightConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[this.LRColCnx_CA_SP_welds_Weld];
            info.LowerRightConnectorColumnClipAnglesSupportWeldD = this.LRColCnx_CA_SP_welds_Weld_D;
            info.LowerRightConnectorColumnClipAnglesBeamNrow = this.LRColCnx_CA_BP_bolts_nrow;
            info.LowerRightConnectorColumnClipAnglesBeamNcol = this.LRColCnx_CA_BP_bolts_ncol;
            info.LowerRightConnectorColumnClipAnglesBeamSpaH = this.LRColCnx_CA_BP_bolts_spaH.ToDouble();
            info.LowerRightConnectorColumnClipAnglesBeamSpaV = this.LRColCnx_CA_BP_bolts_spaV.ToDouble();
            info.LowerRightConnectorColumnClipAnglesBeamLeH = this.LRColCnx_CA_BP_Leh.ToDouble();
            info.LowerRightConnectorColumnClipAnglesBeamLeV = this.LRColCnx_CA_BP_Lev.ToDouble();
            info.LowerRightConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[this.LRColCnx_CA_BP_bolts_bolt];
            info.LowerRightConnectorColumnClipAnglesBeamHoleType = this.LRColCnx_CA_BP_bolts_bolt_HT;
            info.LowerRightConnectorColumnClipAnglesBeamVertSlot = this.LRColCnx_CA_BP_bolts_bolt_VertSlot;
            info.LowerRightConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[this.LRColCnx_CA_BP_welds_Weld];
            info.LowerRightConnectorColumnClipAnglesBeamWeldD = this.LRColCnx_CA_BP_welds_Weld_D;
            info.LowerRightConnectorColumnClipAnglesLength = this.LRColCnx_CA_SP_L.ToDouble();

            info.LowerRightConnectorColumnSinglePlatetp = this.LRColCnx_SP_tp.ToDouble();
            info.LowerRightConnectorColumnSinglePlateMaterial = mDatabase.Materials[this.LRColCnx_SP_Material];
            info.LowerRightConnectorColumnSinglePlateBeamNrow = this.LRColCnx_SP_BP_bolts_nrow;
            info.LowerRightConnectorColumnSinglePlateBeamNcol = this.LRColCnx_SP_BP_bolts_ncol;
            info.LowerRightConnectorColumnSinglePlateBeamSpaH = this.LRColCnx_SP_BP_bolts_spaH.ToDouble();
            info.LowerRightConnectorColumnSinglePlateBeamSpaV = this.LRColCnx_SP_BP_bolts_spaV.ToDouble();
            info.LowerRightConnectorColumnSinglePlateBeamLeV = this.LRColCnx_SP_BP_Lev.ToDouble();
            info.LowerRightConnectorColumnSinglePlateBeamLeH = this.LRColCnx_SP_BP_Leh.ToDouble();
            info.LowerRightConnectorColumnSinglePlatea = this.LRColCnx_SP_a.ToDouble();
            info.LowerRightConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[this.LRColCnx_SP_BP_bolts_bolt];
            info.LowerRightConnectorColumnSinglePlateBeamHoleType = this.LRColCnx_SP_BP_bolts_bolt_HT;
            info.LowerRightConnectorColumnSinglePlateBeamVertSlot = this.LRColCnx_SP_BP_bolts_bolt_VertSlot;
            info.LowerRightConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[this.LRColCnx_SP_SP_welds_Weld];
            info.LowerRightConnectorColumnSinglePlateSupportWeldD = this.LRColCnx_SP_SP_welds_Weld_D;
            info.LowerRightConnectorColumnSinglePlateEccentricity = this.LRColCnx_SP_Eccentricity.ToDouble();
            // Lower-right beam-side connector, the last connector group copied into info.
            info.LowerRightBraceGussetPlateSetBackToBeam = this.LRBrace_GussetPlate_sB.ToDouble();
            info.LowerRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[this.LRBeamCnx_DW_BP_welds_Weld];
            info.LowerRightConnectorBeamDirectlyWeldedBeamWeldD = this.LRBeamCnx_DW_BP_welds_Weld_D;
            info.LowerRightConnectorBeamClipAnglesSection = mDatabase.Sections[this.LRBeamCnx_CA_Angle];
            info.LowerRightConnectorBeamClipAnglesMaterial = mDatabase.Materials[this.LRBeamCnx_CA_Material];
            info.LowerRightConnectorBeamClipAnglesEccentricity = this.LRBeamCnx_CA_Eccentricity.ToDouble();
            info.LowerRightConnectorBeamClipAnglesGage = this.LRBeamCnx_CA_Gage.ToDouble();
            info.LowerRightConnectorBeamClipAnglesSupportNrow = this.LRBeamCnx_CA_SP_bolts_nrow;
            info.LowerRightConnectorBeamClipAnglesSupportNcol = this.LRBeamCnx_CA_SP_bolts_ncol;
            info.LowerRightConnectorBeamClipAnglesSupportSpaH = this.LRBeamCnx_CA_SP_bolts_spaH.ToDouble();
            info.LowerRightConnectorBeamClipAnglesSupportSpaV = this.LRBeamCnx_CA_SP_bolts_spaV.ToDouble();
            info.LowerRightConnectorBeamClipAnglesSupportLeH = this.LRBeamCnx_CA_SP_Leh.ToDouble();
            info.LowerRightConnectorBeamClipAnglesSupportLeV = this.LRBeamCnx_CA_SP_Lev.ToDouble();
            info.LowerRightConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[this.LRBeamCnx_CA_SP_bolts_bolt];
            info.LowerRightConnectorBeamClipAnglesSupportHoleType = this.LRBeamCnx_CA_SP_bolts_bolt_HT;
            info.LowerRightConnectorBeamClipAnglesSupportVertSlot = this.LRBeamCnx_CA_SP_bolts_bolt_VertSlot;
            info.LowerRightConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[this.LRBeamCnx_CA_SP_welds_Weld];
            info.LowerRightConnectorBeamClipAnglesSupportWeldD = this.LRBeamCnx_CA_SP_welds_Weld_D;
            info.LowerRightConnectorBeamClipAnglesBeamNrow = this.LRBeamCnx_CA_BP_bolts_nrow;
            info.LowerRightConnectorBeamClipAnglesBeamNcol = this.LRBeamCnx_CA_BP_bolts_ncol;
            info.LowerRightConnectorBeamClipAnglesBeamSpaH = this.LRBeamCnx_CA_BP_bolts_spaH.ToDouble();
            info.LowerRightConnectorBeamClipAnglesBeamSpaV = this.LRBeamCnx_CA_BP_bolts_spaV.ToDouble();
            info.LowerRightConnectorBeamClipAnglesBeamLeH = this.LRBeamCnx_CA_BP_Leh.ToDouble();
            info.LowerRightConnectorBeamClipAnglesBeamLeV = this.LRBeamCnx_CA_BP_Lev.ToDouble();
            info.LowerRightConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[this.LRBeamCnx_CA_BP_bolts_bolt];
            info.LowerRightConnectorBeamClipAnglesBeamHoleType = this.LRBeamCnx_CA_BP_bolts_bolt_HT;
            info.LowerRightConnectorBeamClipAnglesBeamVertSlot = this.LRBeamCnx_CA_BP_bolts_bolt_VertSlot;
            info.LowerRightConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[this.LRBeamCnx_CA_BP_welds_Weld];
            info.LowerRightConnectorBeamClipAnglesBeamWeldD = this.LRBeamCnx_CA_BP_welds_Weld_D;
            info.LowerRightConnectorBeamClipAnglesLength = this.LRBeamCnx_CA_SP_L.ToDouble();

            info.LowerRightConnectorBeamSinglePlatetp = this.LRBeamCnx_SP_tp.ToDouble();
            info.LowerRightConnectorBeamSinglePlateMaterial = mDatabase.Materials[this.LRBeamCnx_SP_Material];
            info.LowerRightConnectorBeamSinglePlateBeamNrow = this.LRBeamCnx_SP_BP_bolts_nrow;
            info.LowerRightConnectorBeamSinglePlateBeamNcol = this.LRBeamCnx_SP_BP_bolts_ncol;
            info.LowerRightConnectorBeamSinglePlateBeamSpaH = this.LRBeamCnx_SP_BP_bolts_spaH.ToDouble();
            info.LowerRightConnectorBeamSinglePlateBeamSpaV = this.LRBeamCnx_SP_BP_bolts_spaV.ToDouble();
            info.LowerRightConnectorBeamSinglePlateBeamLeV = this.LRBeamCnx_SP_BP_Lev.ToDouble();
            info.LowerRightConnectorBeamSinglePlateBeamLeH = this.LRBeamCnx_SP_BP_Leh.ToDouble();
            info.LowerRightConnectorBeamSinglePlatea = this.LRBeamCnx_SP_a.ToDouble();
            info.LowerRightConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[this.LRBeamCnx_SP_BP_bolts_bolt];
            info.LowerRightConnectorBeamSinglePlateBeamHoleType = this.LRBeamCnx_SP_BP_bolts_bolt_HT;
            info.LowerRightConnectorBeamSinglePlateBeamVertSlot = this.LRBeamCnx_SP_BP_bolts_bolt_VertSlot;
            info.LowerRightConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[this.LRBeamCnx_SP_SP_welds_Weld];
            info.LowerRightConnectorBeamSinglePlateSupportWeldD = this.LRBeamCnx_SP_SP_welds_Weld_D;
            info.LowerRightConnectorBeamSinglePlateEccentricity = this.LRBeamCnx_SP_Eccentricity.ToDouble();

            // Third guarded block on dps, carrying the staggered-bolt setting for brace flange and
            // web. Like the other two, it is skipped when DesignParameters is null or of another
            // type.
            if (dps != null)
            {
                dps.ConsiderStaggeredBoltsBraceFlangeAndWeb = this.ConsiderStaggeredBoltsBraceFlangeAndWeb;
            }
            // AlignBeams goes to info and needs no guard. It is copied raw and, like the beam
            // presence flags, gates nothing in this method.
            info.AlignBeams = this.AlignBeams;


            // Late assignment of the lower-right reinforcement thickness. Its position does not
            // matter as long as it stays ahead of UpdateData.
            info.LowerRightBraceReinforcementThickness = this.LRBrace_ReinforcementThickness.ToDouble();
            // The unqualified SeismicProvisions is this object's property, the same value written
            // to dps.SeismicProvisions above. The special-geometry flag in info therefore follows
            // the seismic setting whether or not dps exists.
            info.UseBraceSpecialGeometry = SeismicProvisions;

            // update the DATA in the info
            info.UpdateData();
        }
        #endregion // Interface Methods
    }
}
