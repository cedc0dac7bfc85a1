/*
 * Writes the complete input state of the GPlateBP connection into an IData repository as a flat
 * set of named entries. Save first lets the base class write its own state, then has the Loads
 * collection write itself under "Loads", and then writes the design-mode, column, UR and UL brace,
 * base plate, support, anchor, gusset, end-connection and column-connection settings. Each entry's
 * key is the name of the property it holds. Enum values are cast to int, quantity values go
 * through QuantityRepositoryTools.Write, and everything else goes straight to Data.Write. There
 * are no branches, so one call writes the same set of keys whatever options are active.
 */
using ConnectionDesignFramework.Model;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using ConnectionDesignFramework.Joint;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        /// <summary>
        /// Adds entries to the Data object it is given rather than creating one, so the caller owns
        /// the repository and decides what happens to it afterwards. There is no try or catch here.
        /// If a write throws, Data keeps whatever entries were written before that point, and the
        /// rest of the method does not run.
        /// </summary>
        public override void Save(IData Data)
        {
            // Runs before any GPlateBP entry is written, so the inherited SteelConnection state
            // goes into the same Data object first. Without this call, a save would hold only the
            // entries listed below and none of the inherited state.
            base.Save(Data);

            // Loads writes itself through its own SaveToRepository, given the key "Loads" and the
            // same Data object, instead of being written value by value here. The layout of its
            // entries inside Data is decided by that method, not by Save.
            Loads.SaveToRepository("Loads", Data);
            // Enum properties such as Manual are cast to int before writing, so the stored number
            // is the member's underlying value. Renumbering or reordering the members of any enum
            // cast in this method changes what an already saved number stands for.
            Data.Write("Manual", (int)Manual);
            Data.Write("MomentProvidedBy", (int)MomentProvidedBy);
            Data.Write("IncludeFrictionBetweenBasePlateAndConcrete", IncludeFrictionBetweenBasePlateAndConcrete);

            //DESIGN MODE
            Data.Write("OptimizePlateThickness", OptimizePlateThickness);
            // Thickness bounds and step go through QuantityRepositoryTools.Write, which receives
            // the same Data and key, while the flag above uses Data.Write directly. If a property
            // moves between these two kinds of value, the call that writes it here has to change
            // with it.
            QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
            // Bounds and steps are stored exactly as they stand. Nothing here checks that a
            // minimum is below its maximum, that a step is positive, or that any value is nonzero.
            QuantityRepositoryTools.Write(Data, "OptimizationPlateMinThickness", OptimizationPlateMinThickness);
            QuantityRepositoryTools.Write(Data, "OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
            Data.Write("OptimizeLongDim", OptimizeLongDim);
            QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
            QuantityRepositoryTools.Write(Data, "OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
            Data.Write("OptimizeTransvDim", OptimizeTransvDim);
            QuantityRepositoryTools.Write(Data, "OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
            QuantityRepositoryTools.Write(Data, "OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
            // One step value, OptimizationPlateDimStep, is written after both the longitudinal and
            // transverse ranges. The two plate dimensions therefore share a single stored step,
            // while thickness has its own step written earlier.
            QuantityRepositoryTools.Write(Data, "OptimizationPlateDimStep", OptimizationPlateDimStep);
            Data.Write("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter); ;
            QuantityRepositoryTools.Write(Data, "OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
            
            // These brace flags are stored, but nothing below depends on them. Every UR and UL
            // entry is written whether or not the matching flag is set, so the saved data keeps
            // brace settings even while a brace is switched off.
            Data.Write("HasURBrace", HasURBrace);
            Data.Write("HasULBrace", HasULBrace);

            // Column
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            Data.Write("ColumnOrientation", (int)ColumnOrientation);
            Data.Write("SupportingMemberFlangePosition", (int)SupportingMemberFlangePosition);
            Data.Write("ColumnInverted", ColumnInverted);
            // Column offsets are written as quantities and are separate entries from the base
            // plate offsets written further down. Each offset is stored as its own value and none
            // is derived from another.
            QuantityRepositoryTools.Write(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
            QuantityRepositoryTools.Write(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
            // The opposite stiffener flag is written next to its two dimensions and its weld, and
            // all of them are written even when the flag is false. The saved data therefore keeps
            // the stiffener sizes while the stiffener is off.
            Data.Write("ConsiderOppositeStiffener", ConsiderOppositeStiffener);
            QuantityRepositoryTools.Write(Data, "OppositeStiffenerDimOnColumn", OppositeStiffenerDimOnColumn);
            QuantityRepositoryTools.Write(Data, "OppositeStiffenerDimOnBasePlate", OppositeStiffenerDimOnBasePlate);
            // A weld is stored as two entries: the weld value and a separate D value. This pairing
            // recurs for every weld in the method, sometimes spelled WeldD and sometimes Weld_D.
            Data.Write("OppositeStiffenerWeld", OppositeStiffenerWeld);
            Data.Write("OppositeStiffenerWeldD", OppositeStiffenerWeldD);

            // UR
            Data.Write("URBrace_Section", URBrace_Section);
            // The UR block here and the UL block that follows match key for key, with only the
            // brace prefix changed. Keeping that symmetry means a setting added to one brace gets
            // a twin line in the other.
            Data.Write("URBrace_Material", URBrace_Material);
            // SlopeAngle is written with Data.Write rather than QuantityRepositoryTools.Write,
            // unlike the lengths around it. The angle is stored as the raw property value.
            Data.Write("URBrace_SlopeAngle", URBrace_SlopeAngle);
            Data.Write("URBrace_Rotation", (int)URBrace_Rotation);
            Data.Write("URBrace_DoubleSection", URBrace_DoubleSection);
            Data.Write("URBrace_OSL", URBrace_OSL);
            Data.Write("URBrace_LSOG", URBrace_LSOG);
            Data.Write("URBrace_Invert", URBrace_Invert);
            // dV, Length and the working point are quantities. The working point is split into
            // separate WP_x and WP_y entries, so one point spans two keys.
            QuantityRepositoryTools.Write(Data, "URBrace_dV", URBrace_dV);
            QuantityRepositoryTools.Write(Data, "URBrace_Length", URBrace_Length);
            QuantityRepositoryTools.Write(Data, "URBrace_WP_x", URBrace_WP_x);
            QuantityRepositoryTools.Write(Data, "URBrace_WP_y", URBrace_WP_y);
            // The three GussetPlate_Le entries are written here with the brace geometry, while the
            // other UR gusset settings come later, after the anchors. Grouping in this method is
            // by position only; the key prefix is what ties each entry to its brace.
            QuantityRepositoryTools.Write(Data, "URBrace_GussetPlate_Le", URBrace_GussetPlate_Le);
            QuantityRepositoryTools.Write(Data, "URBrace_GussetPlate_LeS", URBrace_GussetPlate_LeS);
            QuantityRepositoryTools.Write(Data, "URBrace_GussetPlate_LeI", URBrace_GussetPlate_LeI);

            // UL
            Data.Write("ULBrace_Section", ULBrace_Section);
            Data.Write("ULBrace_Material", ULBrace_Material);
            Data.Write("ULBrace_SlopeAngle", ULBrace_SlopeAngle);
            Data.Write("ULBrace_Rotation", (int)ULBrace_Rotation);
            Data.Write("ULBrace_DoubleSection", ULBrace_DoubleSection);
            Data.Write("ULBrace_OSL", ULBrace_OSL);
            Data.Write("ULBrace_LSOG", ULBrace_LSOG);
            Data.Write("ULBrace_Invert", ULBrace_Invert);
            QuantityRepositoryTools.Write(Data, "ULBrace_dV", ULBrace_dV);
            QuantityRepositoryTools.Write(Data, "ULBrace_Length", ULBrace_Length);
            QuantityRepositoryTools.Write(Data, "ULBrace_WP_x", ULBrace_WP_x);
            QuantityRepositoryTools.Write(Data, "ULBrace_WP_y", ULBrace_WP_y);
            QuantityRepositoryTools.Write(Data, "ULBrace_GussetPlate_Le", ULBrace_GussetPlate_Le);
            QuantityRepositoryTools.Write(Data, "ULBrace_GussetPlate_LeS", ULBrace_GussetPlate_LeS);
            QuantityRepositoryTools.Write(Data, "ULBrace_GussetPlate_LeI", ULBrace_GussetPlate_LeI);

            // Base Plate
            Data.Write("BasePlateLocation", (int)BasePlateLocation);
            // The base plate offsets and sizes are quantities, while BasePlateLocation, written
            // just above, is an enum stored as int.
            QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
            QuantityRepositoryTools.Write(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
            // The current plate size and thickness are stored separately from the optimization
            // ranges at the top of the method. Save writes both and derives neither from the
            // other.
            QuantityRepositoryTools.Write(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
            QuantityRepositoryTools.Write(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
            QuantityRepositoryTools.Write(Data, "BasePlateThickness", BasePlateThickness);
            Data.Write("BasePlateMaterial", BasePlateMaterial);
            Data.Write("BasePlateWeld", BasePlateWeld);
            Data.Write("BasePlateWeldD", BasePlateWeldD);
            // The override flag and the ratio are separate entries. The ratio is written even when
            // the override flag is false, so a stored ratio does not show on its own whether it is
            // in use.
            Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);

            // Support
            Data.Write("SupportWithPedestal", SupportWithPedestal);
            // The pedestal dimensions are written whether or not SupportWithPedestal, stored just
            // above, is set. The support's own size and thickness follow as separate quantities,
            // so the saved data always holds both a pedestal size and a support size.
            QuantityRepositoryTools.Write(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            QuantityRepositoryTools.Write(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);
            QuantityRepositoryTools.Write(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
            QuantityRepositoryTools.Write(Data, "SupportTransversalDim", SupportTransversalDim);
            QuantityRepositoryTools.Write(Data, "SupportThickness", SupportThickness);
            Data.Write("SupportMaterial", SupportMaterial);
            // The grout flag and the grout thickness are written as a pair, and the thickness is
            // stored even when the flag is false.
            Data.Write("SupportConsiderGrout", SupportConsiderGrout);
            QuantityRepositoryTools.Write(Data, "SupportGroutThickness", SupportGroutThickness);

            // Anchors
            Data.Write("AnchorGeometry", (int)AnchorGeometry);
            // The anchor layout is stored as two plain counts, rows and anchors per row. These are
            // followed by the LeV and LeH edge distances and a single AnchorsSpa spacing, all as
            // quantities, so one spacing value serves the whole pattern in the stored data.
            Data.Write("AnchorsNrRows", AnchorsNrRows);
            Data.Write("AnchorsNrPerRow", AnchorsNrPerRow);
            QuantityRepositoryTools.Write(Data, "AnchorsLeV", AnchorsLeV);
            QuantityRepositoryTools.Write(Data, "AnchorsLeH", AnchorsLeH);
            QuantityRepositoryTools.Write(Data, "AnchorsSpa", AnchorsSpa);
            // AnchorType, like AnchorGeometry, is an enum cast to int, while Anchor and
            // AnchorMaterial are written unconverted. Reordering AnchorType's members affects
            // saved values in the same way as for Manual.
            Data.Write("AnchorType", (int)AnchorType);
            Data.Write("AnchorLockNutProvided", AnchorLockNutProvided);
            Data.Write("Anchor", Anchor);
            QuantityRepositoryTools.Write(Data, "AnchorsLength", AnchorsLength);
            Data.Write("AnchorMaterial", AnchorMaterial);

            // UR Brace gusset
            QuantityRepositoryTools.Write(Data, "URBrace_GussetPlate_t", URBrace_GussetPlate_t);
            // Gusset thickness is a quantity and its material is written unconverted. The
            // reinforcement flag, the three reinforcement sizes and the reinforcement weld pair
            // are all written even when URBrace_WithReinforcementArea is false.
            Data.Write("URBrace_GussetPlate_Material", URBrace_GussetPlate_Material);
            QuantityRepositoryTools.Write(Data, "URBrace_GussetPlate_VerLength", URBrace_GussetPlate_VerLength);
            QuantityRepositoryTools.Write(Data, "URBrace_GussetPlate_HorLength", URBrace_GussetPlate_HorLength);
            Data.Write("URBrace_WithReinforcementArea", URBrace_WithReinforcementArea);
            QuantityRepositoryTools.Write(Data, "URBrace_ReinforcementThickness", URBrace_ReinforcementThickness);
            QuantityRepositoryTools.Write(Data, "URBrace_ReinforcementHeight", URBrace_ReinforcementHeight);
            QuantityRepositoryTools.Write(Data, "URBrace_ReinforcementLength", URBrace_ReinforcementLength);
            Data.Write("URBrace_ReinforcementWeld", URBrace_ReinforcementWeld);
            Data.Write("URBrace_ReinforcementWeldD", URBrace_ReinforcementWeldD);
            QuantityRepositoryTools.Write(Data, "URBrace_s", URBrace_s);
            // WithAngles and WithPlates are two independent flags, each stored on its own. This
            // method does not stop both from being true, or both from being false.
            Data.Write("URBrace_WithAngles", URBrace_WithAngles);
            Data.Write("URBrace_WithPlates", URBrace_WithPlates);

            // Direct Chord - DC
            Data.Write("URBrace_DC_Welded", (int)URBrace_DC_Welded);
            // Each bolt group is stored as the bolt itself, then _HT and _VertSlot cast to int,
            // then counts and spacings as plain counts and quantities. The Splice, SP_BP, CA_SP
            // and CA_BP groups repeat this with both ncol and nrow; the Claw group stores only
            // nrow and spaV.
            Data.Write("URBrace_DC_Bolts_bolt", URBrace_DC_Bolts_bolt);
            Data.Write("URBrace_DC_Bolts_bolt_HT", (int)URBrace_DC_Bolts_bolt_HT);
            Data.Write("URBrace_DC_Bolts_bolt_VertSlot", (int)URBrace_DC_Bolts_bolt_VertSlot);
            Data.Write("URBrace_DC_Bolts_ncol", URBrace_DC_Bolts_ncol);
            Data.Write("URBrace_DC_Bolts_nrow", URBrace_DC_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_Bolts_spaH", URBrace_DC_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_Bolts_spaV", URBrace_DC_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_Leh", URBrace_DC_Leh);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_Lev", URBrace_DC_Lev);
            // Toe_L and Heel_L are two quantities, followed by the weld pair and DC_s. All of them
            // are written whatever DC_Welded holds, so bolted and welded settings sit side by side
            // in the saved data.
            QuantityRepositoryTools.Write(Data, "URBrace_DC_Toe_L", URBrace_DC_Toe_L);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_Heel_L", URBrace_DC_Heel_L);
            Data.Write("URBrace_DC_Weld", URBrace_DC_Weld);
            Data.Write("URBrace_DC_Weld_D", URBrace_DC_Weld_D);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_s", URBrace_DC_s);

            // URBrace End Connection
            Data.Write("URBrace_DC_EndConnectionType", (int)URBrace_DC_EndConnectionType);
            // Every end-connection option, for the tee connector and the end plate alike, is
            // written regardless of URBrace_DC_EndConnectionType, which is stored as int just
            // above. The tee connector type is a second enum in this block and is stored the same
            // way.
            Data.Write("URBrace_DC_EndTeeConnectorType", (int)URBrace_DC_EndTeeConnectorType);
            Data.Write("URBrace_DC_EndTeeConnectorMaterial", URBrace_DC_EndTeeConnectorMaterial);
            Data.Write("URBrace_DC_EndTeeSection", URBrace_DC_EndTeeSection);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_EndTeePlateThickness", URBrace_DC_EndTeePlateThickness);
            Data.Write("URBrace_DC_EndPlateMaterial", URBrace_DC_EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, "URBrace_DC_EndPlateThickness", URBrace_DC_EndPlateThickness);
            Data.Write("URBrace_DC_EndWeld", URBrace_DC_EndWeld);
            Data.Write("URBrace_DC_EndWeld_D", URBrace_DC_EndWeld_D);
            // This key has no underscore after the brace prefix, unlike its neighbours. It is the
            // property name as written, so changing its spelling here would change the stored
            // name.
            QuantityRepositoryTools.Write(Data, "URBraceDirectlyBoltedEndPlateSlottedWeldLength", URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // The claw group stores a row count and a vertical spacing for its bolts, with Gage
            // and Ecc as separate quantities. It is written in full whatever end-connection type
            // is selected.
            Data.Write("URBrace_Claw_Angle", URBrace_Claw_Angle);
            Data.Write("URBrace_Claw_Material", URBrace_Claw_Material);
            Data.Write("URBrace_Claw_LSOGus", URBrace_Claw_LSOGus);
            Data.Write("URBrace_Claw_Bolts_nrow", URBrace_Claw_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, "URBrace_Claw_Gage", URBrace_Claw_Gage);
            QuantityRepositoryTools.Write(Data, "URBrace_Claw_Bolts_spaV", URBrace_Claw_Bolts_spaV);
            Data.Write("URBrace_Claw_Bolts_bolt", URBrace_Claw_Bolts_bolt);
            Data.Write("URBrace_Claw_Bolts_bolt_HT", (int)URBrace_Claw_Bolts_bolt_HT);
            Data.Write("URBrace_Claw_Bolts_bolt_VertSlot", (int)URBrace_Claw_Bolts_bolt_VertSlot);
            QuantityRepositoryTools.Write(Data, "URBrace_Claw_Leh", URBrace_Claw_Leh);
            QuantityRepositoryTools.Write(Data, "URBrace_Claw_Lev", URBrace_Claw_Lev);
            QuantityRepositoryTools.Write(Data, "URBrace_Claw_Ecc", URBrace_Claw_Ecc);

            // The splice group follows the claw group. URBrace_Splice_Double is a bool,
            // URBrace_Splice_t and URBrace_Splice_Ecc are quantities, and the bolt entries keep
            // the bolt, _HT, _VertSlot pattern.
            Data.Write("URBrace_Splice_Material", URBrace_Splice_Material);
            Data.Write("URBrace_Splice_Bolts_ncol", URBrace_Splice_Bolts_ncol);
            Data.Write("URBrace_Splice_Bolts_nrow", URBrace_Splice_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, "URBrace_Splice_Bolts_spaH", URBrace_Splice_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, "URBrace_Splice_Bolts_spaV", URBrace_Splice_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, "URBrace_Splice_Leh", URBrace_Splice_Leh);
            QuantityRepositoryTools.Write(Data, "URBrace_Splice_Lev", URBrace_Splice_Lev);
            QuantityRepositoryTools.Write(Data, "URBrace_Splice_t", URBrace_Splice_t);
            Data.Write("URBrace_Splice_Bolts_bolt", URBrace_Splice_Bolts_bolt);
            Data.Write("URBrace_Splice_Bolts_bolt_HT", (int)URBrace_Splice_Bolts_bolt_HT);
            Data.Write("URBrace_Splice_Bolts_bolt_VertSlot", (int)URBrace_Splice_Bolts_bolt_VertSlot);
            Data.Write("URBrace_Splice_Double", URBrace_Splice_Double);
            QuantityRepositoryTools.Write(Data, "URBrace_Splice_Ecc", URBrace_Splice_Ecc);

            // UR Column Connection - URColCnx
            Data.Write("URColCnx_ClipType", (int)URColCnx_ClipType);
            //GussetPlate
            QuantityRepositoryTools.Write(Data, "URBrace_GussetPlate_sC", URBrace_GussetPlate_sC);
            //Support Plate
            QuantityRepositoryTools.Write(Data, "URColCnx_SP_tp", URColCnx_SP_tp);
            // URBrace_GussetPlate_sC, written just above, sits among the column-connection entries
            // but keeps the URBrace_ prefix in its key. The support plate block that follows is
            // written whatever URColCnx_ClipType holds.
            Data.Write("URColCnx_SP_Material", URColCnx_SP_Material);
            Data.Write("URColCnx_SP_BP_bolts_nrow", URColCnx_SP_BP_bolts_nrow);
            Data.Write("URColCnx_SP_BP_bolts_ncol", URColCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, "URColCnx_SP_BP_bolts_spaH", URColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, "URColCnx_SP_BP_bolts_spaV", URColCnx_SP_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, "URColCnx_SP_BP_Lev", URColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, "URColCnx_SP_BP_Leh", URColCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, "URColCnx_SP_a", URColCnx_SP_a);
            Data.Write("URColCnx_SP_BP_bolts_bolt", URColCnx_SP_BP_bolts_bolt);
            Data.Write("URColCnx_SP_BP_bolts_bolt_HT", (int)URColCnx_SP_BP_bolts_bolt_HT);
            Data.Write("URColCnx_SP_BP_bolts_bolt_VertSlot", (int)URColCnx_SP_BP_bolts_bolt_VertSlot);
            // These weld keys use Weld_D with an underscore, while BasePlateWeldD and
            // OppositeStiffenerWeldD do not. Each key spells its property exactly, so both
            // spellings have to stay as they are.
            Data.Write("URColCnx_SP_SP_welds_Weld", URColCnx_SP_SP_welds_Weld);
            Data.Write("URColCnx_SP_SP_welds_Weld_D", URColCnx_SP_SP_welds_Weld_D);
            QuantityRepositoryTools.Write(Data, "URColCnx_SP_Eccentricity", URColCnx_SP_Eccentricity);
            // Direct Weld
            Data.Write("URColCnx_DW_BP_welds_Weld", URColCnx_DW_BP_welds_Weld);
            Data.Write("URColCnx_DW_BP_welds_Weld_D", URColCnx_DW_BP_welds_Weld_D);
            // Clip Angle
            Data.Write("URColCnx_CA_Angle", URColCnx_CA_Angle);
            // The clip angle block has two sides, SP and BP, each with its own bolt group, edge
            // distances and weld pair. The WeldedToSupport and WeldedToBeam enums are stored as
            // int, and both sides are written in full whatever those enums hold.
            Data.Write("URColCnx_CA_Material", URColCnx_CA_Material);
            Data.Write("URColCnx_CA_LongSideOnSupport", URColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_Eccentricity", URColCnx_CA_Eccentricity);
            Data.Write("URColCnx_CA_WeldedToSupport", (int)URColCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_Gage", URColCnx_CA_Gage);
            Data.Write("URColCnx_CA_SP_bolts_nrow", URColCnx_CA_SP_bolts_nrow);
            Data.Write("URColCnx_CA_SP_bolts_ncol", URColCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_SP_bolts_spaH", URColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_SP_bolts_spaV", URColCnx_CA_SP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_SP_Leh", URColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_SP_Lev", URColCnx_CA_SP_Lev);
            Data.Write("URColCnx_CA_SP_bolts_bolt", URColCnx_CA_SP_bolts_bolt);
            Data.Write("URColCnx_CA_SP_bolts_bolt_HT", (int)URColCnx_CA_SP_bolts_bolt_HT);
            Data.Write("URColCnx_CA_SP_bolts_bolt_VertSlot", (int)URColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write("URColCnx_CA_SP_welds_Weld", URColCnx_CA_SP_welds_Weld);
            Data.Write("URColCnx_CA_SP_welds_Weld_D", URColCnx_CA_SP_welds_Weld_D);
            Data.Write("URColCnx_CA_WeldedToBeam", (int)URColCnx_CA_WeldedToBeam);
            Data.Write("URColCnx_CA_BP_bolts_nrow", URColCnx_CA_BP_bolts_nrow);
            Data.Write("URColCnx_CA_BP_bolts_ncol", URColCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_BP_bolts_spaH", URColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_BP_bolts_spaV", URColCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_BP_Leh", URColCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_BP_Lev", URColCnx_CA_BP_Lev);
            Data.Write("URColCnx_CA_BP_bolts_bolt", URColCnx_CA_BP_bolts_bolt);
            Data.Write("URColCnx_CA_BP_bolts_bolt_HT", (int)URColCnx_CA_BP_bolts_bolt_HT);
            Data.Write("URColCnx_CA_BP_bolts_bolt_VertSlot", (int)URColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write("URColCnx_CA_BP_welds_Weld", URColCnx_CA_BP_welds_Weld);
            Data.Write("URColCnx_CA_BP_welds_Weld_D", URColCnx_CA_BP_welds_Weld_D);
            // CA_SP_L is written after the BP side, but its key names the SP side. The key, not
            // the position in this method, says which side the value belongs to.
            QuantityRepositoryTools.Write(Data, "URColCnx_CA_SP_L", URColCnx_CA_SP_L);

            // UR Beam Connection - URBeamCnx
            Data.Write("URBeamCnx_DW_BP_welds_Weld", URBeamCnx_DW_BP_welds_Weld);
            // The UR beam connection stores only one weld pair, under the URBeamCnx_DW_BP_welds
            // keys. The same pair is written again with the UL prefix at the end of the method.
            Data.Write("URBeamCnx_DW_BP_welds_Weld_D", URBeamCnx_DW_BP_welds_Weld_D);


            // UL Brace gusset
            QuantityRepositoryTools.Write(Data, "ULBrace_GussetPlate_t", ULBrace_GussetPlate_t);
            // From here on, the UL gusset, DC, end-connection, claw, splice, column and beam
            // blocks repeat the UR blocks line for line with the UL prefix. A key added or renamed
            // on one side has a counterpart on the other side to keep in step.
            Data.Write("ULBrace_GussetPlate_Material", ULBrace_GussetPlate_Material);
            QuantityRepositoryTools.Write(Data, "ULBrace_GussetPlate_VerLength", ULBrace_GussetPlate_VerLength);
            QuantityRepositoryTools.Write(Data, "ULBrace_GussetPlate_HorLength", ULBrace_GussetPlate_HorLength);
            Data.Write("ULBrace_WithReinforcementArea", ULBrace_WithReinforcementArea);
            QuantityRepositoryTools.Write(Data, "ULBrace_ReinforcementThickness", ULBrace_ReinforcementThickness);
            QuantityRepositoryTools.Write(Data, "ULBrace_ReinforcementHeight", ULBrace_ReinforcementHeight);
            QuantityRepositoryTools.Write(Data, "ULBrace_ReinforcementLength", ULBrace_ReinforcementLength);
            Data.Write("ULBrace_ReinforcementWeld", ULBrace_ReinforcementWeld);
            Data.Write("ULBrace_ReinforcementWeldD", ULBrace_ReinforcementWeldD);
            QuantityRepositoryTools.Write(Data, "ULBrace_s", ULBrace_s);
            Data.Write("ULBrace_WithAngles", ULBrace_WithAngles);
            Data.Write("ULBrace_WithPlates", ULBrace_WithPlates);

            // Direct Chord - DC
            Data.Write("ULBrace_DC_Welded", (int)ULBrace_DC_Welded);
            // ULBrace_DC_Welded, written just above as an int, does not gate the bolt and weld
            // entries that follow. Both kinds are stored on every call, as on the UR side.
            Data.Write("ULBrace_DC_Bolts_bolt", ULBrace_DC_Bolts_bolt);
            Data.Write("ULBrace_DC_Bolts_bolt_HT", (int)ULBrace_DC_Bolts_bolt_HT);
            Data.Write("ULBrace_DC_Bolts_bolt_VertSlot", (int)ULBrace_DC_Bolts_bolt_VertSlot);
            Data.Write("ULBrace_DC_Bolts_ncol", ULBrace_DC_Bolts_ncol);
            Data.Write("ULBrace_DC_Bolts_nrow", ULBrace_DC_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_Bolts_spaH", ULBrace_DC_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_Bolts_spaV", ULBrace_DC_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_Leh", ULBrace_DC_Leh);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_Lev", ULBrace_DC_Lev);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_Toe_L", ULBrace_DC_Toe_L);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_Heel_L", ULBrace_DC_Heel_L);
            Data.Write("ULBrace_DC_Weld", ULBrace_DC_Weld);
            Data.Write("ULBrace_DC_Weld_D", ULBrace_DC_Weld_D);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_s", ULBrace_DC_s);

            // ULBrace End Connection
            Data.Write("ULBrace_DC_EndConnectionType", (int)ULBrace_DC_EndConnectionType);
            Data.Write("ULBrace_DC_EndTeeConnectorType", (int)ULBrace_DC_EndTeeConnectorType);
            Data.Write("ULBrace_DC_EndTeeConnectorMaterial", ULBrace_DC_EndTeeConnectorMaterial);
            Data.Write("ULBrace_DC_EndTeeSection", ULBrace_DC_EndTeeSection);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_EndTeePlateThickness", ULBrace_DC_EndTeePlateThickness);
            Data.Write("ULBrace_DC_EndPlateMaterial", ULBrace_DC_EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, "ULBrace_DC_EndPlateThickness", ULBrace_DC_EndPlateThickness);
            Data.Write("ULBrace_DC_EndWeld", ULBrace_DC_EndWeld);
            Data.Write("ULBrace_DC_EndWeld_D", ULBrace_DC_EndWeld_D);
            // Like its UR counterpart, this key has no underscore after the ULBrace prefix. It
            // must stay spelled exactly as the property is.
            QuantityRepositoryTools.Write(Data, "ULBraceDirectlyBoltedEndPlateSlottedWeldLength", ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            Data.Write("ULBrace_Claw_Angle", ULBrace_Claw_Angle);
            Data.Write("ULBrace_Claw_Material", ULBrace_Claw_Material);
            Data.Write("ULBrace_Claw_LSOGus", ULBrace_Claw_LSOGus);
            Data.Write("ULBrace_Claw_Bolts_nrow", ULBrace_Claw_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, "ULBrace_Claw_Gage", ULBrace_Claw_Gage);
            QuantityRepositoryTools.Write(Data, "ULBrace_Claw_Bolts_spaV", ULBrace_Claw_Bolts_spaV);
            Data.Write("ULBrace_Claw_Bolts_bolt", ULBrace_Claw_Bolts_bolt);
            Data.Write("ULBrace_Claw_Bolts_bolt_HT", (int)ULBrace_Claw_Bolts_bolt_HT);
            Data.Write("ULBrace_Claw_Bolts_bolt_VertSlot", (int)ULBrace_Claw_Bolts_bolt_VertSlot);
            QuantityRepositoryTools.Write(Data, "ULBrace_Claw_Leh", ULBrace_Claw_Leh);
            QuantityRepositoryTools.Write(Data, "ULBrace_Claw_Lev", ULBrace_Claw_Lev);
            QuantityRepositoryTools.Write(Data, "ULBrace_Claw_Ecc", ULBrace_Claw_Ecc);
            // The UL splice entries follow the claw entries directly. ULBrace_Splice_Double and
            // ULBrace_Splice_Ecc come last in the group, in the same order as on the UR side.
            Data.Write("ULBrace_Splice_Material", ULBrace_Splice_Material);
            Data.Write("ULBrace_Splice_Bolts_ncol", ULBrace_Splice_Bolts_ncol);
            Data.Write("ULBrace_Splice_Bolts_nrow", ULBrace_Splice_Bolts_nrow);
            QuantityRepositoryTools.Write(Data, "ULBrace_Splice_Bolts_spaH", ULBrace_Splice_Bolts_spaH);
            QuantityRepositoryTools.Write(Data, "ULBrace_Splice_Bolts_spaV", ULBrace_Splice_Bolts_spaV);
            QuantityRepositoryTools.Write(Data, "ULBrace_Splice_Leh", ULBrace_Splice_Leh);
            QuantityRepositoryTools.Write(Data, "ULBrace_Splice_Lev", ULBrace_Splice_Lev);
            QuantityRepositoryTools.Write(Data, "ULBrace_Splice_t", ULBrace_Splice_t);
            Data.Write("ULBrace_Splice_Bolts_bolt", ULBrace_Splice_Bolts_bolt);
            Data.Write("ULBrace_Splice_Bolts_bolt_HT", (int)ULBrace_Splice_Bolts_bolt_HT);
            Data.Write("ULBrace_Splice_Bolts_bolt_VertSlot", (int)ULBrace_Splice_Bolts_bolt_VertSlot);
            Data.Write("ULBrace_Splice_Double", ULBrace_Splice_Double);
            QuantityRepositoryTools.Write(Data, "ULBrace_Splice_Ecc", ULBrace_Splice_Ecc);

            // UL Column Connection - ULColCnx
            Data.Write("ULColCnx_ClipType", (int)ULColCnx_ClipType);
            //GussetPlate
            QuantityRepositoryTools.Write(Data, "ULBrace_GussetPlate_sC", ULBrace_GussetPlate_sC);
            //Support Plate
            QuantityRepositoryTools.Write(Data, "ULColCnx_SP_tp", ULColCnx_SP_tp);
            // As on the UR side, ULBrace_GussetPlate_sC is written among the UL column-connection
            // entries under its ULBrace_ key. The support plate entries that follow are written
            // whatever ULColCnx_ClipType holds.
            Data.Write("ULColCnx_SP_Material", ULColCnx_SP_Material);
            Data.Write("ULColCnx_SP_BP_bolts_nrow", ULColCnx_SP_BP_bolts_nrow);
            Data.Write("ULColCnx_SP_BP_bolts_ncol", ULColCnx_SP_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, "ULColCnx_SP_BP_bolts_spaH", ULColCnx_SP_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, "ULColCnx_SP_BP_bolts_spaV", ULColCnx_SP_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, "ULColCnx_SP_BP_Lev", ULColCnx_SP_BP_Lev);
            QuantityRepositoryTools.Write(Data, "ULColCnx_SP_BP_Leh", ULColCnx_SP_BP_Leh);
            QuantityRepositoryTools.Write(Data, "ULColCnx_SP_a", ULColCnx_SP_a);
            Data.Write("ULColCnx_SP_BP_bolts_bolt", ULColCnx_SP_BP_bolts_bolt);
            Data.Write("ULColCnx_SP_BP_bolts_bolt_HT", (int)ULColCnx_SP_BP_bolts_bolt_HT);
            Data.Write("ULColCnx_SP_BP_bolts_bolt_VertSlot", (int)ULColCnx_SP_BP_bolts_bolt_VertSlot);
            Data.Write("ULColCnx_SP_SP_welds_Weld", ULColCnx_SP_SP_welds_Weld);
            Data.Write("ULColCnx_SP_SP_welds_Weld_D", ULColCnx_SP_SP_welds_Weld_D);
            QuantityRepositoryTools.Write(Data, "ULColCnx_SP_Eccentricity", ULColCnx_SP_Eccentricity);
            // Direct Weld
            Data.Write("ULColCnx_DW_BP_welds_Weld", ULColCnx_DW_BP_welds_Weld);
            // The direct-weld block holds only its weld pair and is written whatever
            // ULColCnx_ClipType holds, just like the UR direct-weld pair.
            Data.Write("ULColCnx_DW_BP_welds_Weld_D", ULColCnx_DW_BP_welds_Weld_D);
            // Clip Angle
            Data.Write("ULColCnx_CA_Angle", ULColCnx_CA_Angle);
            Data.Write("ULColCnx_CA_Material", ULColCnx_CA_Material);
            Data.Write("ULColCnx_CA_LongSideOnSupport", ULColCnx_CA_LongSideOnSupport);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_Eccentricity", ULColCnx_CA_Eccentricity);
            // WeldedToSupport here, and WeldedToBeam below, are cast to int, so the enum-order
            // rule described for Manual applies to them too.
            Data.Write("ULColCnx_CA_WeldedToSupport", (int)ULColCnx_CA_WeldedToSupport);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_Gage", ULColCnx_CA_Gage);
            Data.Write("ULColCnx_CA_SP_bolts_nrow", ULColCnx_CA_SP_bolts_nrow);
            Data.Write("ULColCnx_CA_SP_bolts_ncol", ULColCnx_CA_SP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_SP_bolts_spaH", ULColCnx_CA_SP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_SP_bolts_spaV", ULColCnx_CA_SP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_SP_Leh", ULColCnx_CA_SP_Leh);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_SP_Lev", ULColCnx_CA_SP_Lev);
            Data.Write("ULColCnx_CA_SP_bolts_bolt", ULColCnx_CA_SP_bolts_bolt);
            Data.Write("ULColCnx_CA_SP_bolts_bolt_HT", (int)ULColCnx_CA_SP_bolts_bolt_HT);
            Data.Write("ULColCnx_CA_SP_bolts_bolt_VertSlot", (int)ULColCnx_CA_SP_bolts_bolt_VertSlot);
            Data.Write("ULColCnx_CA_SP_welds_Weld", ULColCnx_CA_SP_welds_Weld);
            Data.Write("ULColCnx_CA_SP_welds_Weld_D", ULColCnx_CA_SP_welds_Weld_D);
            Data.Write("ULColCnx_CA_WeldedToBeam", (int)ULColCnx_CA_WeldedToBeam);
            Data.Write("ULColCnx_CA_BP_bolts_nrow", ULColCnx_CA_BP_bolts_nrow);
            Data.Write("ULColCnx_CA_BP_bolts_ncol", ULColCnx_CA_BP_bolts_ncol);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_BP_bolts_spaH", ULColCnx_CA_BP_bolts_spaH);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_BP_bolts_spaV", ULColCnx_CA_BP_bolts_spaV);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_BP_Leh", ULColCnx_CA_BP_Leh);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_BP_Lev", ULColCnx_CA_BP_Lev);
            Data.Write("ULColCnx_CA_BP_bolts_bolt", ULColCnx_CA_BP_bolts_bolt);
            Data.Write("ULColCnx_CA_BP_bolts_bolt_HT", (int)ULColCnx_CA_BP_bolts_bolt_HT);
            Data.Write("ULColCnx_CA_BP_bolts_bolt_VertSlot", (int)ULColCnx_CA_BP_bolts_bolt_VertSlot);
            Data.Write("ULColCnx_CA_BP_welds_Weld", ULColCnx_CA_BP_welds_Weld);
            Data.Write("ULColCnx_CA_BP_welds_Weld_D", ULColCnx_CA_BP_welds_Weld_D);
            QuantityRepositoryTools.Write(Data, "ULColCnx_CA_SP_L", ULColCnx_CA_SP_L);

            // UL Beam Connection - ULBeamCnx
            Data.Write("ULBeamCnx_DW_BP_welds_Weld", ULBeamCnx_DW_BP_welds_Weld);
            // This is the last entry. The method ends without any further call on Data, so
            // whatever happens to the filled repository next is up to the caller that passed it
            // in.
            Data.Write("ULBeamCnx_DW_BP_welds_Weld_D", ULBeamCnx_DW_BP_welds_Weld_D);
        }
    }
}
