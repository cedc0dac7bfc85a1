/*
 * Resets a GPlateBP connection to a complete set of starting inputs. These cover the column, the
 * UR and UL braces with their gusset plates and connectors, the base plate, the concrete support
 * and the anchors. The single private method first calls the SteelConnection base reset and then
 * assigns every input property in turn, so the connection ends in a known configuration whatever
 * was set before. Lengths, forces and thicknesses are parsed from unit-bearing text with
 * Quantity.ParsePersistenceString, while section, material, weld, bolt and anchor choices are
 * taken by name from the defaults held in mDatabase.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using SteelConnectionElements;
using SteelFrameConnectionElements;

using Bentley.Structural.Units;

using System;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        /// <summary>
        /// Overwrites every input property it lists, so calling it discards any values entered for
        /// them. Precondition: mDatabase and its default section, material, weld, bolt and anchor
        /// entries must exist, because many assignments read a default name from it; a null
        /// database throws a NullReferenceException at the first such read, leaving the properties
        /// before it already reset.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Runs before the assignments so that, for any property the base reset also touches,
            // the value written below is the one that remains.
            base.ResetToDefaults();
            // The gusset dimension method starts as Calculated, yet VerLength and HorLength are
            // still assigned for both gussets further down, so those fields are never left unset
            // whichever method is chosen later.
            this.Manual = GussetDimensionCalculationMethod.Calculated;
            this.MomentProvidedBy = UFMMomentAppliedToInterface.Brace_Chord;
            this.IncludeFrictionBetweenBasePlateAndConcrete = false;
            this.OptimizePlateThickness = true;
            // Thickness bounds and step: the 0.5 in to 3 in range spans 2.5 in, which the 0.125 in
            // step divides into exactly 20 increments, so both bounds lie on the step grid.
            this.OptimizationPlateMaxThickness = Quantity.ParsePersistenceString("3 in");
            this.OptimizationPlateMinThickness = Quantity.ParsePersistenceString("0.5 in");
            this.OptimizationPlateThicknessStep = Quantity.ParsePersistenceString("0.125 in");
            // The longitudinal and transverse ranges share the single OptimizationPlateDimStep
            // below: each spans 15 − 1.5 = 13.5 in, and 13.5 / 0.5 = 27 increments, so both ends
            // again land on the grid; keep the bounds a whole number of steps apart when changing
            // them.
            this.OptimizeLongDim = true;
            this.OptimizationPlateMaxLongDim = Quantity.ParsePersistenceString("15 in");
            this.OptimizationPlateMinLongDim = Quantity.ParsePersistenceString("1.5 in");
            this.OptimizeTransvDim = true;
            this.OptimizationPlateMaxTransvDim = Quantity.ParsePersistenceString("15 in");
            this.OptimizationPlateMinTransvDim = Quantity.ParsePersistenceString("1.5 in");
            this.OptimizationPlateDimStep = Quantity.ParsePersistenceString("0.5 in");
            // Anchor diameter is not optimized by default, but a minimum effective anchor length
            // of 2 in is still set, so the option has a value to use when switched on.
            this.OptimizeAnchorsDiameter = false;
            this.OptimizationMinAnchorEffectiveLength = Quantity.ParsePersistenceString("2 in");
            // Only the UR brace is present at first; the UL brace still receives a full set of
            // values further down even though HasULBrace is false, so enabling it later yields a
            // defined configuration.
            this.HasURBrace = true;
            this.HasULBrace = false;
            this.ColumnSection = this.mDatabase.Sections.DefaultI.Name;
            this.ColumnMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.ColumnOrientation = SupportOrientation.WebParallelToFrontAxis;
            this.SupportingMemberFlangePosition = BuiltUpIFlangePosition.None;
            this.ColumnInverted = false;
            // Column offsets start at zero; a zero length is zero in any unit, so the cm written
            // here has no effect on the value.
            this.ColumnLongitudinalOffset = Quantity.ParsePersistenceString("0 cm");
            this.ColumnTransversalOffset = Quantity.ParsePersistenceString("0 cm");
            // The opposite stiffener is off, but its dimensions on the column (5 in) and on the
            // base plate (8 in) and its weld are filled in, so switching ConsiderOppositeStiffener
            // on finds values ready.
            this.ConsiderOppositeStiffener = false;
            this.OppositeStiffenerDimOnColumn = Quantity.ParsePersistenceString("5.0 in");
            this.OppositeStiffenerDimOnBasePlate = Quantity.ParsePersistenceString("8.0 in");
            this.OppositeStiffenerWeld = this.mDatabase.Welds.Default.Name;
            // Weld sizes in this method are plain integers (3, 5 or 6) paired with a weld name
            // from the database, not Quantity strings, so no unit is attached to them here.
            this.OppositeStiffenerWeldD = 3;
            this.URBrace_Section = this.mDatabase.Sections.DefaultI.Name;
            this.URBrace_Material = this.mDatabase.Materials.DefaultSteel.Name;
            // The slope angle is a plain double with no unit string, unlike the lengths around it;
            // both braces start at 40.0.
            this.URBrace_SlopeAngle = 40.0;
            this.URBrace_Rotation = BraceRotationAngle.Angle0;
            this.URBrace_DoubleSection = false;
            this.URBrace_OSL = false;
            this.URBrace_LSOG = true;
            // UR is not inverted while UL is (ULBrace_Invert = true). Apart from this flag and
            // HasULBrace, the UL assignments repeat the UR values one for one, so editing one
            // brace's default leaves the two sides different unless the matching UL or UR line is
            // edited too.
            this.URBrace_Invert = false;
            // The dV default is zero written in kp; as with the zero offsets, the unit does not
            // change a zero value.
            this.URBrace_dV = Quantity.ParsePersistenceString("0 kp");
            // Brace length is given in feet while the WP coordinates next to it use inches and the
            // base plate uses millimetres; each value is parsed with the unit written in its own
            // string, so mixing unit systems here is deliberate input, not a conversion step.
            this.URBrace_Length = Quantity.ParsePersistenceString("10 ft");
            this.URBrace_WP_x = Quantity.ParsePersistenceString("0.00 in");
            this.URBrace_WP_y = Quantity.ParsePersistenceString("0.00 in");
            this.URBrace_GussetPlate_Le = Quantity.ParsePersistenceString("1.0 in");
            this.URBrace_GussetPlate_LeS = Quantity.ParsePersistenceString("2.0 in");
            this.URBrace_GussetPlate_LeI = Quantity.ParsePersistenceString("2.0 in");
            // UL brace geometry block; its values match the UR block above except for Invert.
            this.ULBrace_Section = this.mDatabase.Sections.DefaultI.Name;
            this.ULBrace_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULBrace_SlopeAngle = 40.0;
            this.ULBrace_Rotation = BraceRotationAngle.Angle0;
            this.ULBrace_DoubleSection = false;
            this.ULBrace_OSL = false;
            this.ULBrace_LSOG = true;
            // The only UL brace value that differs from its UR counterpart.
            this.ULBrace_Invert = true;
            this.ULBrace_dV = Quantity.ParsePersistenceString("0 kp");
            this.ULBrace_Length = Quantity.ParsePersistenceString("10 ft");
            this.ULBrace_WP_x = Quantity.ParsePersistenceString("0.00 in");
            this.ULBrace_WP_y = Quantity.ParsePersistenceString("0.00 in");
            this.ULBrace_GussetPlate_Le = Quantity.ParsePersistenceString("1.0 in");
            this.ULBrace_GussetPlate_LeS = Quantity.ParsePersistenceString("2.0 in");
            this.ULBrace_GussetPlate_LeI = Quantity.ParsePersistenceString("2.0 in");
            // Base plate defaults are metric. The plate is 750 × 500 mm against a 1200 × 800 mm
            // support, so the support is larger by 1200 − 750 = 450 mm and 800 − 500 = 300 mm in
            // the two directions.
            this.BasePlateLocation = BasePlateLocationOnSupport.Roof;
            this.BasePlateLongitudinalOffset = Quantity.ParsePersistenceString("25 mm");
            this.BasePlateTransversalOffset = Quantity.ParsePersistenceString("25 mm");
            this.BasePlateLongitudinalDim = Quantity.ParsePersistenceString("750 mm");
            this.BasePlateTransversalDim = Quantity.ParsePersistenceString("500 mm");
            this.BasePlateThickness = Quantity.ParsePersistenceString("30 mm");
            this.BasePlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.BasePlateWeld = this.mDatabase.Welds.Default.Name;
            // The base plate weld starts one size value above the 5 used for most connector welds
            // in this method.
            this.BasePlateWeldD = 6;
            // The ratio is set to 1 even though the override is off, so turning the override on
            // starts from a ratio of 1 rather than from a value left over from earlier input.
            this.OverrideConcreteAreaPlateAreaRatio = false;
            this.ConcreteAreaPlateAreaRatio = 1;
            // With no pedestal, the pedestal dimensions still equal the support's own 1200 × 800
            // mm footprint, so enabling the pedestal starts from the same plan size.
            this.SupportWithPedestal = false;
            this.SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
            this.SupportPedestalTransversalDim = Quantity.ParsePersistenceString("800 mm");
            this.SupportLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
            this.SupportTransversalDim = Quantity.ParsePersistenceString("800 mm");
            this.SupportThickness = Quantity.ParsePersistenceString("400 mm");
            // The support is the one element here that takes the database's default concrete
            // instead of default steel.
            this.SupportMaterial = this.mDatabase.Materials.DefaultConcrete.Name;
            // Grout is on by default at 50 mm, on a support 400 mm thick.
            this.SupportConsiderGrout = true;
            this.SupportGroutThickness = Quantity.ParsePersistenceString("50 mm");
            // One row of two anchors gives 1 × 2 = 2 anchors in the default pattern.
            this.AnchorGeometry = BasePlateAnchorsGeometry.Full2DMatrixOutsideShape;
            this.AnchorsNrRows = 1;
            this.AnchorsNrPerRow = 2;
            this.AnchorsLeV = Quantity.ParsePersistenceString("50 mm");
            this.AnchorsLeH = Quantity.ParsePersistenceString("50 mm");
            this.AnchorsSpa = Quantity.ParsePersistenceString("75 mm");
            this.AnchorType = AnchorTypes.Headed;
            this.AnchorLockNutProvided = true;
            // The anchor entry, like the bolts and welds, is the database default; its length is
            // given as 200 mm.
            this.Anchor = this.mDatabase.Anchors.Default.Name;
            this.AnchorsLength = Quantity.ParsePersistenceString("200 mm");
            this.AnchorMaterial = this.mDatabase.Materials.DefaultSteel.Name;

            // UR gusset plate and its connectors: 0.75 in thick with lengths of 32 in and 37 in;
            // the UL gusset block further down repeats these values.
            this.URBrace_GussetPlate_t = Quantity.ParsePersistenceString("0.75 in");
            this.URBrace_GussetPlate_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.URBrace_GussetPlate_VerLength = Quantity.ParsePersistenceString("32 in");
            this.URBrace_GussetPlate_HorLength = Quantity.ParsePersistenceString("37 in");
            // Reinforcement is off, but its thickness, height, length, weld and weld size 3 are
            // preset, as for the opposite stiffener.
            this.URBrace_WithReinforcementArea = false;
            this.URBrace_ReinforcementThickness = Quantity.ParsePersistenceString("0.25 in");
            this.URBrace_ReinforcementHeight = Quantity.ParsePersistenceString("3.0 in");
            this.URBrace_ReinforcementLength = Quantity.ParsePersistenceString("10 in");
            this.URBrace_ReinforcementWeld = this.mDatabase.Welds.Default.Name;
            this.URBrace_ReinforcementWeldD = 3;
            this.URBrace_s = Quantity.ParsePersistenceString("1.0 in");
            this.URBrace_WithAngles = true;
            this.URBrace_WithPlates = true;
            // The DC connection starts as Welded; the bolt fields that follow are still set,
            // describing a 2 × 2 grid of 4 bolts at 3.0 in spacing in each direction.
            this.URBrace_DC_Welded = ConnectionTypes.Welded;
            this.URBrace_DC_Bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.URBrace_DC_Bolts_bolt_HT = HoleTypes.Standard;
            this.URBrace_DC_Bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.URBrace_DC_Bolts_ncol = 2;
            this.URBrace_DC_Bolts_nrow = 2;
            this.URBrace_DC_Bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.URBrace_DC_Bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.URBrace_DC_Leh = Quantity.ParsePersistenceString("1.5 in");
            this.URBrace_DC_Lev = Quantity.ParsePersistenceString("1.5 in");
            this.URBrace_DC_Toe_L = Quantity.ParsePersistenceString("10.0 in");
            this.URBrace_DC_Heel_L = Quantity.ParsePersistenceString("10.0 in");
            this.URBrace_DC_Weld = this.mDatabase.Welds.Default.Name;
            this.URBrace_DC_Weld_D = 5;
            this.URBrace_DC_s = Quantity.ParsePersistenceString("1.0 in");
            this.URBrace_DC_EndConnectionType = HollowSectionEndConnectionType.EndChordFitting;
            this.URBrace_DC_EndTeeConnectorType = EndTeeConnectorType.BoltedTeePlate;
            this.URBrace_DC_EndTeeConnectorMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.URBrace_DC_EndTeeSection = this.mDatabase.Sections.DefaultT.Name;
            this.URBrace_DC_EndTeePlateThickness = Quantity.ParsePersistenceString("20 mm");
            this.URBrace_DC_EndPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.URBrace_DC_EndPlateThickness = Quantity.ParsePersistenceString("20 mm");
            this.URBrace_DC_EndWeld = this.mDatabase.Welds.Default.Name;
            this.URBrace_DC_EndWeld_D = 5;
            this.URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.ParsePersistenceString("100 mm");
            // The claw angle is the database's default L section; its bolt layout is given only by
            // a row count of 6, with no column count assigned in this method.
            this.URBrace_Claw_Angle = this.mDatabase.Sections.DefaultL.Name;
            this.URBrace_Claw_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.URBrace_Claw_LSOGus = true;
            this.URBrace_Claw_Bolts_nrow = 6;
            this.URBrace_Claw_Gage = Quantity.ParsePersistenceString("5.5 in");
            this.URBrace_Claw_Bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.URBrace_Claw_Bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.URBrace_Claw_Bolts_bolt_HT = HoleTypes.Standard;
            this.URBrace_Claw_Bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.URBrace_Claw_Leh = Quantity.ParsePersistenceString("1.5 in");
            this.URBrace_Claw_Lev = Quantity.ParsePersistenceString("1.5 in");
            this.URBrace_Claw_Ecc = Quantity.ParsePersistenceString("0.0 in");
            // The splice is double by default, with a 2 × 2 bolt group of 4 bolts and a 0.375 in
            // plate.
            this.URBrace_Splice_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.URBrace_Splice_Bolts_ncol = 2;
            this.URBrace_Splice_Bolts_nrow = 2;
            this.URBrace_Splice_Bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.URBrace_Splice_Bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.URBrace_Splice_Leh = Quantity.ParsePersistenceString("1.25 in");
            this.URBrace_Splice_Lev = Quantity.ParsePersistenceString("1.25 in");
            this.URBrace_Splice_t = Quantity.ParsePersistenceString("0.375 in");
            this.URBrace_Splice_Bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.URBrace_Splice_Bolts_bolt_HT = HoleTypes.Standard;
            this.URBrace_Splice_Bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.URBrace_Splice_Double = true;
            this.URBrace_Splice_Ecc = Quantity.ParsePersistenceString("0.0 in");
            // The UR connector starts as a BoltedAngle; the SP, DW and CA groups below are all
            // filled in regardless, so any ClipType chosen later finds values.
            this.URColCnx_ClipType = GussetConnectorType.BoltedAngle;
            this.URBrace_GussetPlate_sC = Quantity.ParsePersistenceString("1.5 in");
            this.URColCnx_SP_tp = Quantity.ParsePersistenceString("0.25 in");
            this.URColCnx_SP_Material = this.mDatabase.Materials.DefaultSteel.Name;
            // The SP group's BP bolts form 3 rows by 1 column, 3 bolts in total.
            this.URColCnx_SP_BP_bolts_nrow = 3;
            this.URColCnx_SP_BP_bolts_ncol = 1;
            this.URColCnx_SP_BP_bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.URColCnx_SP_BP_bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.URColCnx_SP_BP_Lev = Quantity.ParsePersistenceString("2.0 in");
            this.URColCnx_SP_BP_Leh = Quantity.ParsePersistenceString("2.0 in");
            this.URColCnx_SP_a = Quantity.ParsePersistenceString("3.0 in");
            this.URColCnx_SP_BP_bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.URColCnx_SP_BP_bolts_bolt_HT = HoleTypes.Standard;
            this.URColCnx_SP_BP_bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.URColCnx_SP_SP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.URColCnx_SP_SP_welds_Weld_D = 5;
            this.URColCnx_SP_Eccentricity = Quantity.ParsePersistenceString("0.0 in");
            this.URColCnx_DW_BP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.URColCnx_DW_BP_welds_Weld_D = 5;

            // CA group: CA_WeldedToSupport is Welded and CA_WeldedToBeam is Bolted, yet bolt and
            // weld settings are preset on both the SP and BP sides, each bolt group being 4 rows
            // by 1 column, 4 bolts.
            this.URColCnx_CA_Angle = this.mDatabase.Sections.DefaultL.Name;
            this.URColCnx_CA_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.URColCnx_CA_LongSideOnSupport = true;
            this.URColCnx_CA_Eccentricity = Quantity.ParsePersistenceString("0.0 in");
            this.URColCnx_CA_WeldedToSupport = ConnectionTypes.Welded;
            this.URColCnx_CA_Gage = Quantity.ParsePersistenceString("5.5 in");
            this.URColCnx_CA_SP_bolts_nrow = 4;
            this.URColCnx_CA_SP_bolts_ncol = 1;
            this.URColCnx_CA_SP_bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.URColCnx_CA_SP_bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.URColCnx_CA_SP_Leh = Quantity.ParsePersistenceString("1.5 in");
            this.URColCnx_CA_SP_Lev = Quantity.ParsePersistenceString("1.5 in");
            this.URColCnx_CA_SP_bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.URColCnx_CA_SP_bolts_bolt_HT = HoleTypes.Standard;
            this.URColCnx_CA_SP_bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.URColCnx_CA_SP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.URColCnx_CA_SP_welds_Weld_D = 5;
            this.URColCnx_CA_WeldedToBeam = ConnectionTypes.Bolted;
            this.URColCnx_CA_BP_bolts_nrow = 4;
            this.URColCnx_CA_BP_bolts_ncol = 1;
            this.URColCnx_CA_BP_bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.URColCnx_CA_BP_bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.URColCnx_CA_BP_Leh = Quantity.ParsePersistenceString("1.25 in");
            this.URColCnx_CA_BP_Lev = Quantity.ParsePersistenceString("1.25 in");
            this.URColCnx_CA_BP_bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.URColCnx_CA_BP_bolts_bolt_HT = HoleTypes.Standard;
            this.URColCnx_CA_BP_bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.URColCnx_CA_BP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.URColCnx_CA_BP_welds_Weld_D = 5;
            this.URColCnx_CA_SP_L = Quantity.ParsePersistenceString("10.0 in");

            // Last UR assignment; everything from here down sets the UL side with the same values.
            this.URBeamCnx_DW_BP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.URBeamCnx_DW_BP_welds_Weld_D = 5;

            // UL gusset block, assigned in full even though HasULBrace starts false; each value
            // equals its UR counterpart.
            this.ULBrace_GussetPlate_t = Quantity.ParsePersistenceString("0.75 in");
            this.ULBrace_GussetPlate_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULBrace_GussetPlate_VerLength = Quantity.ParsePersistenceString("32 in");
            this.ULBrace_GussetPlate_HorLength = Quantity.ParsePersistenceString("37 in");
            this.ULBrace_WithReinforcementArea = false;
            this.ULBrace_ReinforcementThickness = Quantity.ParsePersistenceString("0.25 in");
            this.ULBrace_ReinforcementHeight = Quantity.ParsePersistenceString("3.0 in");
            this.ULBrace_ReinforcementLength = Quantity.ParsePersistenceString("10 in");
            this.ULBrace_ReinforcementWeld = this.mDatabase.Welds.Default.Name;
            this.ULBrace_ReinforcementWeldD = 3;
            this.ULBrace_s = Quantity.ParsePersistenceString("1.0 in");
            this.ULBrace_WithAngles = true;
            this.ULBrace_WithPlates = true;
            // The UL DC connection also starts as Welded with the same 2 × 2 bolt grid of 4 bolts
            // as UR.
            this.ULBrace_DC_Welded = ConnectionTypes.Welded;
            this.ULBrace_DC_Bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.ULBrace_DC_Bolts_bolt_HT = HoleTypes.Standard;
            this.ULBrace_DC_Bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.ULBrace_DC_Bolts_ncol = 2;
            this.ULBrace_DC_Bolts_nrow = 2;
            this.ULBrace_DC_Bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.ULBrace_DC_Bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.ULBrace_DC_Leh = Quantity.ParsePersistenceString("1.5 in");
            this.ULBrace_DC_Lev = Quantity.ParsePersistenceString("1.5 in");
            this.ULBrace_DC_Toe_L = Quantity.ParsePersistenceString("10.0 in");
            this.ULBrace_DC_Heel_L = Quantity.ParsePersistenceString("10.0 in");
            this.ULBrace_DC_Weld = this.mDatabase.Welds.Default.Name;
            this.ULBrace_DC_Weld_D = 5;
            this.ULBrace_DC_s = Quantity.ParsePersistenceString("1.0 in");
            this.ULBrace_DC_EndConnectionType = HollowSectionEndConnectionType.EndChordFitting;
            this.ULBrace_DC_EndTeeConnectorType = EndTeeConnectorType.BoltedTeePlate;
            this.ULBrace_DC_EndTeeConnectorMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULBrace_DC_EndTeeSection = this.mDatabase.Sections.DefaultT.Name;
            this.ULBrace_DC_EndTeePlateThickness = Quantity.ParsePersistenceString("20 mm");
            this.ULBrace_DC_EndPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULBrace_DC_EndPlateThickness = Quantity.ParsePersistenceString("20 mm");
            this.ULBrace_DC_EndWeld = this.mDatabase.Welds.Default.Name;
            this.ULBrace_DC_EndWeld_D = 5;
            this.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.ParsePersistenceString("100 mm");
            // UL claw settings match UR: default L section, 6 rows, no column count.
            this.ULBrace_Claw_Angle = this.mDatabase.Sections.DefaultL.Name;
            this.ULBrace_Claw_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULBrace_Claw_LSOGus = true;
            this.ULBrace_Claw_Bolts_nrow = 6;
            this.ULBrace_Claw_Gage = Quantity.ParsePersistenceString("5.5 in");
            this.ULBrace_Claw_Bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.ULBrace_Claw_Bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.ULBrace_Claw_Bolts_bolt_HT = HoleTypes.Standard;
            this.ULBrace_Claw_Bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.ULBrace_Claw_Leh = Quantity.ParsePersistenceString("1.5 in");
            this.ULBrace_Claw_Lev = Quantity.ParsePersistenceString("1.5 in");
            this.ULBrace_Claw_Ecc = Quantity.ParsePersistenceString("0.0 in");
            this.ULBrace_Splice_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULBrace_Splice_Bolts_ncol = 2;
            this.ULBrace_Splice_Bolts_nrow = 2;
            this.ULBrace_Splice_Bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.ULBrace_Splice_Bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.ULBrace_Splice_Leh = Quantity.ParsePersistenceString("1.25 in");
            this.ULBrace_Splice_Lev = Quantity.ParsePersistenceString("1.25 in");
            this.ULBrace_Splice_t = Quantity.ParsePersistenceString("0.375 in");
            this.ULBrace_Splice_Bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.ULBrace_Splice_Bolts_bolt_HT = HoleTypes.Standard;
            this.ULBrace_Splice_Bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.ULBrace_Splice_Double = true;
            this.ULBrace_Splice_Ecc = Quantity.ParsePersistenceString("0.0 in");
            // The UL connector type mirrors UR as BoltedAngle, with all alternative connector
            // groups still preset.
            this.ULColCnx_ClipType = GussetConnectorType.BoltedAngle;
            this.ULBrace_GussetPlate_sC = Quantity.ParsePersistenceString("1.5 in");
            this.ULColCnx_SP_tp = Quantity.ParsePersistenceString("0.25 in");
            this.ULColCnx_SP_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULColCnx_SP_BP_bolts_nrow = 3;
            this.ULColCnx_SP_BP_bolts_ncol = 1;
            this.ULColCnx_SP_BP_bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.ULColCnx_SP_BP_bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.ULColCnx_SP_BP_Lev = Quantity.ParsePersistenceString("2.0 in");
            this.ULColCnx_SP_BP_Leh = Quantity.ParsePersistenceString("2.0 in");
            this.ULColCnx_SP_a = Quantity.ParsePersistenceString("3.0 in");
            this.ULColCnx_SP_BP_bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.ULColCnx_SP_BP_bolts_bolt_HT = HoleTypes.Standard;
            this.ULColCnx_SP_BP_bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.ULColCnx_SP_SP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.ULColCnx_SP_SP_welds_Weld_D = 5;
            this.ULColCnx_SP_Eccentricity = Quantity.ParsePersistenceString("0.0 in");
            this.ULColCnx_DW_BP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.ULColCnx_DW_BP_welds_Weld_D = 5;

            // UL CA group mirrors UR: welded to the support, bolted to the beam, 4 × 1 bolt groups
            // on each side.
            this.ULColCnx_CA_Angle = this.mDatabase.Sections.DefaultL.Name;
            this.ULColCnx_CA_Material = this.mDatabase.Materials.DefaultSteel.Name;
            this.ULColCnx_CA_LongSideOnSupport = true;
            this.ULColCnx_CA_Eccentricity = Quantity.ParsePersistenceString("0.0 in");
            this.ULColCnx_CA_WeldedToSupport = ConnectionTypes.Welded;
            this.ULColCnx_CA_Gage = Quantity.ParsePersistenceString("5.5 in");
            this.ULColCnx_CA_SP_bolts_nrow = 4;
            this.ULColCnx_CA_SP_bolts_ncol = 1;
            this.ULColCnx_CA_SP_bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.ULColCnx_CA_SP_bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.ULColCnx_CA_SP_Leh = Quantity.ParsePersistenceString("1.5 in");
            this.ULColCnx_CA_SP_Lev = Quantity.ParsePersistenceString("1.5 in");
            this.ULColCnx_CA_SP_bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.ULColCnx_CA_SP_bolts_bolt_HT = HoleTypes.Standard;
            this.ULColCnx_CA_SP_bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.ULColCnx_CA_SP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.ULColCnx_CA_SP_welds_Weld_D = 5;
            this.ULColCnx_CA_WeldedToBeam = ConnectionTypes.Bolted;
            this.ULColCnx_CA_BP_bolts_nrow = 4;
            this.ULColCnx_CA_BP_bolts_ncol = 1;
            this.ULColCnx_CA_BP_bolts_spaH = Quantity.ParsePersistenceString("3.0 in");
            this.ULColCnx_CA_BP_bolts_spaV = Quantity.ParsePersistenceString("3.0 in");
            this.ULColCnx_CA_BP_Leh = Quantity.ParsePersistenceString("1.25 in");
            this.ULColCnx_CA_BP_Lev = Quantity.ParsePersistenceString("1.25 in");
            this.ULColCnx_CA_BP_bolts_bolt = this.mDatabase.Bolts.Default.Name;
            this.ULColCnx_CA_BP_bolts_bolt_HT = HoleTypes.Standard;
            this.ULColCnx_CA_BP_bolts_bolt_VertSlot = SlotDirection.Vertical;
            this.ULColCnx_CA_BP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.ULColCnx_CA_BP_welds_Weld_D = 5;
            this.ULColCnx_CA_SP_L = Quantity.ParsePersistenceString("10.0 in");

            // Final UL assignment, matching the UR beam-side DW weld and size 5.
            this.ULBeamCnx_DW_BP_welds_Weld = this.mDatabase.Welds.Default.Name;
            this.ULBeamCnx_DW_BP_welds_Weld_D = 5;
        }
    }
}
