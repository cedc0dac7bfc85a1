/*
 * Restores the settings of a GPlateBP connection from an IData repository. It restores the
 * inherited connection state first, then the load set, then each column, brace, gusset, base
 * plate, support and anchor setting under its own string key. Each value is read by key with the
 * property's present value passed as the second argument, and the result is written straight back
 * to the property. Enum settings are stored as ints and cast back, dimension-like values go
 * through QuantityRepositoryTools.Read, and the rest use Data.Read. The UR and UL brace settings
 * are read in parallel blocks that use the same key suffixes in the same order.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using IModelJoint = ConnectionDesignFramework.Model.IModelJoint;
namespace GBConnectionDesign.Connections
{
	public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
	{
		/// <summary>
		/// Overrides the base Load so the members declared on this connection are filled from the
		/// same repository as the inherited state. It returns nothing and does no checks of its
		/// own. Ranges, counts, flags and enum values are assigned exactly as Read returns them, so
		/// code that later uses these properties sees whatever the repository held, consistent or
		/// not.
		/// </summary>
		public override void Load(IData Data)
		{
			// This runs first so the inherited state is in place before this class's members are
			// read. Because the last assignment wins, any property that base.Load also sets and
			// that is read again below ends up with the value from the later read.
			base.Load(Data);
			// The load set is filled by the Loads object itself from the "Loads" entry rather than
			// by assignment. The Loads reference is not replaced here, only asked to read.
			Loads.ReadFromRepository(Data, "Loads");
			// Enum settings are stored as ints: the current value is cast to int for the call and
			// the result is cast back. C# does not check such casts, so a stored int with no
			// matching member becomes an undefined GussetDimensionCalculationMethod value without
			// an exception.
			Manual = (GussetDimensionCalculationMethod) Data.Read("Manual", (int) Manual);
			// MomentProvidedBy follows the same int round trip, so code that switches on it may
			// meet a value outside its named cases.
			MomentProvidedBy = (UFMMomentAppliedToInterface) Data.Read("MomentProvidedBy", (int) MomentProvidedBy);
			// Boolean flags use the Data.Read overload chosen by the bool argument. The key string
			// must match the stored entry exactly, because a renamed key makes Read look up a
			// different entry.
			IncludeFrictionBetweenBasePlateAndConcrete = Data.Read("IncludeFrictionBetweenBasePlateAndConcrete", IncludeFrictionBetweenBasePlateAndConcrete);
			// The thickness optimisation flag and its three limits are read independently. Nothing
			// here checks that the minimum is below the maximum or that the step is positive, so a
			// stored minimum of 20 with a maximum of 10 is kept as it is.
			OptimizePlateThickness = Data.Read("OptimizePlateThickness", OptimizePlateThickness);
			// Dimension-like values go through the static QuantityRepositoryTools.Read, with Data
			// passed in, instead of an instance Read on Data. The same helper is used for the
			// lengths, thicknesses, spacings and offsets that follow.
			OptimizationPlateMaxThickness = QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
			OptimizationPlateMinThickness = QuantityRepositoryTools.Read(Data, "OptimizationPlateMinThickness", OptimizationPlateMinThickness);
			OptimizationPlateThicknessStep = QuantityRepositoryTools.Read(Data, "OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
			// The longitudinal and transverse plate dimensions each have their own flag and
			// min/max pair but share one step, OptimizationPlateDimStep, which is read after both
			// groups.
			OptimizeLongDim = Data.Read("OptimizeLongDim", OptimizeLongDim);
			OptimizationPlateMaxLongDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
			OptimizationPlateMinLongDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
			OptimizeTransvDim = Data.Read("OptimizeTransvDim", OptimizeTransvDim);
			OptimizationPlateMaxTransvDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
			OptimizationPlateMinTransvDim = QuantityRepositoryTools.Read(Data, "OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
			OptimizationPlateDimStep = QuantityRepositoryTools.Read(Data, "OptimizationPlateDimStep", OptimizationPlateDimStep);
			// The anchor diameter optimisation flag is paired with a single minimum effective
			// length. No maximum or step is read for it.
			OptimizeAnchorsDiameter = Data.Read("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter);
			OptimizationMinAnchorEffectiveLength = QuantityRepositoryTools.Read(Data, "OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
			// Two flags record which braces are present. The UR and UL blocks further down are
			// read whether or not the matching flag is set, so a connection with only one brace
			// still restores the other brace's settings.
			HasURBrace = Data.Read("HasURBrace", HasURBrace);
			HasULBrace = Data.Read("HasULBrace", HasULBrace);
			// Column section and material use the Data.Read overloads that match their declared
			// types. As everywhere in this method, the present value is handed in as the second
			// argument.
			ColumnSection = Data.Read("ColumnSection", ColumnSection);
			ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
			// Orientation and the flange position of the supporting member are enums read through
			// the int round trip. The inversion flag and two offset quantities follow them.
			ColumnOrientation = (SupportOrientation) Data.Read("ColumnOrientation", (int) ColumnOrientation);
			SupportingMemberFlangePosition = (BuiltUpIFlangePosition) Data.Read("SupportingMemberFlangePosition", (int) SupportingMemberFlangePosition);
			ColumnInverted = Data.Read("ColumnInverted", ColumnInverted);
			ColumnLongitudinalOffset = QuantityRepositoryTools.Read(Data, "ColumnLongitudinalOffset", ColumnLongitudinalOffset);
			ColumnTransversalOffset = QuantityRepositoryTools.Read(Data, "ColumnTransversalOffset", ColumnTransversalOffset);
			// The opposite stiffener settings are read even when ConsiderOppositeStiffener is
			// false, so its two dimensions and its weld pair are restored while the option is
			// switched off.
			ConsiderOppositeStiffener = Data.Read("ConsiderOppositeStiffener", ConsiderOppositeStiffener);
			OppositeStiffenerDimOnColumn = QuantityRepositoryTools.Read(Data, "OppositeStiffenerDimOnColumn", OppositeStiffenerDimOnColumn);
			OppositeStiffenerDimOnBasePlate = QuantityRepositoryTools.Read(Data, "OppositeStiffenerDimOnBasePlate", OppositeStiffenerDimOnBasePlate);
			OppositeStiffenerWeld = Data.Read("OppositeStiffenerWeld", OppositeStiffenerWeld);
			OppositeStiffenerWeldD = Data.Read("OppositeStiffenerWeldD", OppositeStiffenerWeldD);
			// This starts the UR brace geometry block. The lines from here to
			// URBrace_GussetPlate_LeI have counterparts in the UL block that follows, with the
			// same suffixes in the same order.
			URBrace_Section = Data.Read("URBrace_Section", URBrace_Section);
			URBrace_Material = Data.Read("URBrace_Material", URBrace_Material);
			// The explicit (double) cast selects the double overload of Data.Read for the slope
			// angle, and the returned double is assigned back. The angle is read as a plain number
			// rather than through QuantityRepositoryTools.
			URBrace_SlopeAngle = Data.Read("URBrace_SlopeAngle", (double) URBrace_SlopeAngle);
			// Rotation is another enum stored as an int and is not range-checked on the way back.
			URBrace_Rotation = (BraceRotationAngle) Data.Read("URBrace_Rotation", (int) URBrace_Rotation);
			URBrace_DoubleSection = Data.Read("URBrace_DoubleSection", URBrace_DoubleSection);
			URBrace_OSL = Data.Read("URBrace_OSL", URBrace_OSL);
			URBrace_LSOG = Data.Read("URBrace_LSOG", URBrace_LSOG);
			URBrace_Invert = Data.Read("URBrace_Invert", URBrace_Invert);
			// The offsets, length and working point coordinates below take the
			// QuantityRepositoryTools path like the other dimensions.
			URBrace_dV = QuantityRepositoryTools.Read(Data, "URBrace_dV", URBrace_dV);
			URBrace_Length = QuantityRepositoryTools.Read(Data, "URBrace_Length", URBrace_Length);
			URBrace_WP_x = QuantityRepositoryTools.Read(Data, "URBrace_WP_x", URBrace_WP_x);
			URBrace_WP_y = QuantityRepositoryTools.Read(Data, "URBrace_WP_y", URBrace_WP_y);
			// Three gusset edge values are read for this brace. The UL block reads the same three
			// suffixes with its own prefix.
			URBrace_GussetPlate_Le = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_Le", URBrace_GussetPlate_Le);
			URBrace_GussetPlate_LeS = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_LeS", URBrace_GussetPlate_LeS);
			URBrace_GussetPlate_LeI = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_LeI", URBrace_GussetPlate_LeI);
			// The UL brace geometry mirrors the UR block above field for field. A geometry setting
			// added to only one side would leave the two braces restoring different sets of
			// values.
			ULBrace_Section = Data.Read("ULBrace_Section", ULBrace_Section);
			ULBrace_Material = Data.Read("ULBrace_Material", ULBrace_Material);
			ULBrace_SlopeAngle = Data.Read("ULBrace_SlopeAngle", (double) ULBrace_SlopeAngle);
			ULBrace_Rotation = (BraceRotationAngle) Data.Read("ULBrace_Rotation", (int) ULBrace_Rotation);
			ULBrace_DoubleSection = Data.Read("ULBrace_DoubleSection", ULBrace_DoubleSection);
			ULBrace_OSL = Data.Read("ULBrace_OSL", ULBrace_OSL);
			ULBrace_LSOG = Data.Read("ULBrace_LSOG", ULBrace_LSOG);
			ULBrace_Invert = Data.Read("ULBrace_Invert", ULBrace_Invert);
			ULBrace_dV = QuantityRepositoryTools.Read(Data, "ULBrace_dV", ULBrace_dV);
			ULBrace_Length = QuantityRepositoryTools.Read(Data, "ULBrace_Length", ULBrace_Length);
			ULBrace_WP_x = QuantityRepositoryTools.Read(Data, "ULBrace_WP_x", ULBrace_WP_x);
			ULBrace_WP_y = QuantityRepositoryTools.Read(Data, "ULBrace_WP_y", ULBrace_WP_y);
			ULBrace_GussetPlate_Le = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_Le", ULBrace_GussetPlate_Le);
			ULBrace_GussetPlate_LeS = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_LeS", ULBrace_GussetPlate_LeS);
			ULBrace_GussetPlate_LeI = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_LeI", ULBrace_GussetPlate_LeI);
			// Base plate placement and size. No clamp against the optimisation limits read above
			// is applied here, so a stored thickness or dimension outside those minimum and
			// maximum values loads unchanged.
			BasePlateLocation = (BasePlateLocationOnSupport) Data.Read("BasePlateLocation", (int) BasePlateLocation);
			BasePlateLongitudinalOffset = QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
			BasePlateTransversalOffset = QuantityRepositoryTools.Read(Data, "BasePlateTransversalOffset", BasePlateTransversalOffset);
			BasePlateLongitudinalDim = QuantityRepositoryTools.Read(Data, "BasePlateLongitudinalDim", BasePlateLongitudinalDim);
			BasePlateTransversalDim = QuantityRepositoryTools.Read(Data, "BasePlateTransversalDim", BasePlateTransversalDim);
			BasePlateThickness = QuantityRepositoryTools.Read(Data, "BasePlateThickness", BasePlateThickness);
			BasePlateMaterial = Data.Read("BasePlateMaterial", BasePlateMaterial);
			BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
			BasePlateWeldD = Data.Read("BasePlateWeldD", BasePlateWeldD);
			// The override flag and the ratio are separate entries, so the ratio is restored even
			// when the override is off.
			OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
			// As with the slope angles, the (double) cast picks the double overload of Data.Read,
			// and the ratio is read as a plain number, not a quantity.
			ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", (double) ConcreteAreaPlateAreaRatio);
			// Pedestal dimensions are read whether or not SupportWithPedestal is set. The
			// support's own plan dimensions, thickness and material follow.
			SupportWithPedestal = Data.Read("SupportWithPedestal", SupportWithPedestal);
			SupportPedestalLongitudinalDim = QuantityRepositoryTools.Read(Data, "SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
			SupportPedestalTransversalDim = QuantityRepositoryTools.Read(Data, "SupportPedestalTransversalDim", SupportPedestalTransversalDim);
			SupportLongitudinalDim = QuantityRepositoryTools.Read(Data, "SupportLongitudinalDim", SupportLongitudinalDim);
			SupportTransversalDim = QuantityRepositoryTools.Read(Data, "SupportTransversalDim", SupportTransversalDim);
			SupportThickness = QuantityRepositoryTools.Read(Data, "SupportThickness", SupportThickness);
			SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
			// The grout flag and grout thickness are stored independently, so a thickness is kept
			// even when grout is not considered.
			SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);
			SupportGroutThickness = QuantityRepositoryTools.Read(Data, "SupportGroutThickness", SupportGroutThickness);
			// The anchor layout starts with the geometry enum, followed by the row count and the
			// count per row.
			AnchorGeometry = (BasePlateAnchorsGeometry) Data.Read("AnchorGeometry", (int) AnchorGeometry);
			// Anchor counts are plain values with no lower bound enforced here, so a stored 0 or a
			// negative count loads as it is. This method never forms the total from rows times
			// count per row.
			AnchorsNrRows = Data.Read("AnchorsNrRows", AnchorsNrRows);
			AnchorsNrPerRow = Data.Read("AnchorsNrPerRow", AnchorsNrPerRow);
			AnchorsLeV = QuantityRepositoryTools.Read(Data, "AnchorsLeV", AnchorsLeV);
			AnchorsLeH = QuantityRepositoryTools.Read(Data, "AnchorsLeH", AnchorsLeH);
			AnchorsSpa = QuantityRepositoryTools.Read(Data, "AnchorsSpa", AnchorsSpa);
			// The anchor type enum, lock nut flag, anchor, length and material follow. Anchor uses
			// the Data.Read overload for its declared type.
			AnchorType = (AnchorTypes) Data.Read("AnchorType", (int) AnchorType);
			AnchorLockNutProvided = Data.Read("AnchorLockNutProvided", AnchorLockNutProvided);
			Anchor = Data.Read("Anchor", Anchor);
			AnchorsLength = QuantityRepositoryTools.Read(Data, "AnchorsLength", AnchorsLength);
			AnchorMaterial = Data.Read("AnchorMaterial", AnchorMaterial);
			// The UR gusset plate and its connection details begin here. This block is separate
			// from the UR geometry block above, so the two UR groups are not adjacent in key
			// order. Its UL twin starts at ULBrace_GussetPlate_t.
			URBrace_GussetPlate_t = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_t", URBrace_GussetPlate_t);
			URBrace_GussetPlate_Material = Data.Read("URBrace_GussetPlate_Material", URBrace_GussetPlate_Material);
			URBrace_GussetPlate_VerLength = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_VerLength", URBrace_GussetPlate_VerLength);
			URBrace_GussetPlate_HorLength = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_HorLength", URBrace_GussetPlate_HorLength);
			// The reinforcement flag is followed by its thickness, height, length and weld pair,
			// all read regardless of the flag.
			URBrace_WithReinforcementArea = Data.Read("URBrace_WithReinforcementArea", URBrace_WithReinforcementArea);
			URBrace_ReinforcementThickness = QuantityRepositoryTools.Read(Data, "URBrace_ReinforcementThickness", URBrace_ReinforcementThickness);
			URBrace_ReinforcementHeight = QuantityRepositoryTools.Read(Data, "URBrace_ReinforcementHeight", URBrace_ReinforcementHeight);
			URBrace_ReinforcementLength = QuantityRepositoryTools.Read(Data, "URBrace_ReinforcementLength", URBrace_ReinforcementLength);
			URBrace_ReinforcementWeld = Data.Read("URBrace_ReinforcementWeld", URBrace_ReinforcementWeld);
			URBrace_ReinforcementWeldD = Data.Read("URBrace_ReinforcementWeldD", URBrace_ReinforcementWeldD);
			URBrace_s = QuantityRepositoryTools.Read(Data, "URBrace_s", URBrace_s);
			// WithAngles and WithPlates are two independent flags read one after the other. This
			// method does not enforce that at most one of them is set.
			URBrace_WithAngles = Data.Read("URBrace_WithAngles", URBrace_WithAngles);
			URBrace_WithPlates = Data.Read("URBrace_WithPlates", URBrace_WithPlates);
			// URBrace_DC_Welded holds a ConnectionTypes value stored as an int. The bolt settings
			// below are restored whatever connection type it holds.
			URBrace_DC_Welded = (ConnectionTypes) Data.Read("URBrace_DC_Welded", (int) URBrace_DC_Welded);
			// The bolt, then its hole type and slot direction as enums, then column and row counts
			// and two spacings. Counts are taken as stored, with no check that they are positive.
			URBrace_DC_Bolts_bolt = Data.Read("URBrace_DC_Bolts_bolt", URBrace_DC_Bolts_bolt);
			URBrace_DC_Bolts_bolt_HT = (HoleTypes) Data.Read("URBrace_DC_Bolts_bolt_HT", (int) URBrace_DC_Bolts_bolt_HT);
			URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection) Data.Read("URBrace_DC_Bolts_bolt_VertSlot", (int) URBrace_DC_Bolts_bolt_VertSlot);
			URBrace_DC_Bolts_ncol = Data.Read("URBrace_DC_Bolts_ncol", URBrace_DC_Bolts_ncol);
			URBrace_DC_Bolts_nrow = Data.Read("URBrace_DC_Bolts_nrow", URBrace_DC_Bolts_nrow);
			URBrace_DC_Bolts_spaH = QuantityRepositoryTools.Read(Data, "URBrace_DC_Bolts_spaH", URBrace_DC_Bolts_spaH);
			URBrace_DC_Bolts_spaV = QuantityRepositoryTools.Read(Data, "URBrace_DC_Bolts_spaV", URBrace_DC_Bolts_spaV);
			// Edge distances, toe and heel lengths, the weld pair and URBrace_DC_s close this
			// group before the hollow section end fittings.
			URBrace_DC_Leh = QuantityRepositoryTools.Read(Data, "URBrace_DC_Leh", URBrace_DC_Leh);
			URBrace_DC_Lev = QuantityRepositoryTools.Read(Data, "URBrace_DC_Lev", URBrace_DC_Lev);
			URBrace_DC_Toe_L = QuantityRepositoryTools.Read(Data, "URBrace_DC_Toe_L", URBrace_DC_Toe_L);
			URBrace_DC_Heel_L = QuantityRepositoryTools.Read(Data, "URBrace_DC_Heel_L", URBrace_DC_Heel_L);
			URBrace_DC_Weld = Data.Read("URBrace_DC_Weld", URBrace_DC_Weld);
			URBrace_DC_Weld_D = Data.Read("URBrace_DC_Weld_D", URBrace_DC_Weld_D);
			URBrace_DC_s = QuantityRepositoryTools.Read(Data, "URBrace_DC_s", URBrace_DC_s);
			// The end connection type and tee connector type are enums. The tee, end plate and end
			// weld settings after them are read whatever end type is stored.
			URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType) Data.Read("URBrace_DC_EndConnectionType", (int) URBrace_DC_EndConnectionType);
			URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType) Data.Read("URBrace_DC_EndTeeConnectorType", (int) URBrace_DC_EndTeeConnectorType);
			URBrace_DC_EndTeeConnectorMaterial = Data.Read("URBrace_DC_EndTeeConnectorMaterial", URBrace_DC_EndTeeConnectorMaterial);
			URBrace_DC_EndTeeSection = Data.Read("URBrace_DC_EndTeeSection", URBrace_DC_EndTeeSection);
			URBrace_DC_EndTeePlateThickness = QuantityRepositoryTools.Read(Data, "URBrace_DC_EndTeePlateThickness", URBrace_DC_EndTeePlateThickness);
			URBrace_DC_EndPlateMaterial = Data.Read("URBrace_DC_EndPlateMaterial", URBrace_DC_EndPlateMaterial);
			URBrace_DC_EndPlateThickness = QuantityRepositoryTools.Read(Data, "URBrace_DC_EndPlateThickness", URBrace_DC_EndPlateThickness);
			URBrace_DC_EndWeld = Data.Read("URBrace_DC_EndWeld", URBrace_DC_EndWeld);
			URBrace_DC_EndWeld_D = Data.Read("URBrace_DC_EndWeld_D", URBrace_DC_EndWeld_D);
			// This key is written without an underscore after URBrace, unlike its neighbours. It
			// is matched as written, so changing it would make Read look up a different entry.
			URBraceDirectlyBoltedEndPlateSlottedWeldLength = QuantityRepositoryTools.Read(Data, "URBraceDirectlyBoltedEndPlateSlottedWeldLength", URBraceDirectlyBoltedEndPlateSlottedWeldLength);
			// The claw settings carry a row count and a vertical spacing but no column count or
			// horizontal spacing, unlike the DC and splice bolt groups.
			URBrace_Claw_Angle = Data.Read("URBrace_Claw_Angle", URBrace_Claw_Angle);
			URBrace_Claw_Material = Data.Read("URBrace_Claw_Material", URBrace_Claw_Material);
			URBrace_Claw_LSOGus = Data.Read("URBrace_Claw_LSOGus", URBrace_Claw_LSOGus);
			URBrace_Claw_Bolts_nrow = Data.Read("URBrace_Claw_Bolts_nrow", URBrace_Claw_Bolts_nrow);
			URBrace_Claw_Gage = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Gage", URBrace_Claw_Gage);
			URBrace_Claw_Bolts_spaV = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Bolts_spaV", URBrace_Claw_Bolts_spaV);
			URBrace_Claw_Bolts_bolt = Data.Read("URBrace_Claw_Bolts_bolt", URBrace_Claw_Bolts_bolt);
			URBrace_Claw_Bolts_bolt_HT = (HoleTypes) Data.Read("URBrace_Claw_Bolts_bolt_HT", (int) URBrace_Claw_Bolts_bolt_HT);
			URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection) Data.Read("URBrace_Claw_Bolts_bolt_VertSlot", (int) URBrace_Claw_Bolts_bolt_VertSlot);
			URBrace_Claw_Leh = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Leh", URBrace_Claw_Leh);
			URBrace_Claw_Lev = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Lev", URBrace_Claw_Lev);
			URBrace_Claw_Ecc = QuantityRepositoryTools.Read(Data, "URBrace_Claw_Ecc", URBrace_Claw_Ecc);
			// The splice settings have a full bolt grid with column and row counts and both
			// spacings, a thickness, and a Double flag read after the bolt enums.
			URBrace_Splice_Material = Data.Read("URBrace_Splice_Material", URBrace_Splice_Material);
			URBrace_Splice_Bolts_ncol = Data.Read("URBrace_Splice_Bolts_ncol", URBrace_Splice_Bolts_ncol);
			URBrace_Splice_Bolts_nrow = Data.Read("URBrace_Splice_Bolts_nrow", URBrace_Splice_Bolts_nrow);
			URBrace_Splice_Bolts_spaH = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Bolts_spaH", URBrace_Splice_Bolts_spaH);
			URBrace_Splice_Bolts_spaV = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Bolts_spaV", URBrace_Splice_Bolts_spaV);
			URBrace_Splice_Leh = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Leh", URBrace_Splice_Leh);
			URBrace_Splice_Lev = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Lev", URBrace_Splice_Lev);
			URBrace_Splice_t = QuantityRepositoryTools.Read(Data, "URBrace_Splice_t", URBrace_Splice_t);
			URBrace_Splice_Bolts_bolt = Data.Read("URBrace_Splice_Bolts_bolt", URBrace_Splice_Bolts_bolt);
			URBrace_Splice_Bolts_bolt_HT = (HoleTypes) Data.Read("URBrace_Splice_Bolts_bolt_HT", (int) URBrace_Splice_Bolts_bolt_HT);
			URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection) Data.Read("URBrace_Splice_Bolts_bolt_VertSlot", (int) URBrace_Splice_Bolts_bolt_VertSlot);
			URBrace_Splice_Double = Data.Read("URBrace_Splice_Double", URBrace_Splice_Double);
			URBrace_Splice_Ecc = QuantityRepositoryTools.Read(Data, "URBrace_Splice_Ecc", URBrace_Splice_Ecc);
			// The clip type enum opens the UR column connection group. The SP, DW and CA settings
			// that follow are read regardless of which clip type is stored.
			URColCnx_ClipType = (GussetConnectorType) Data.Read("URColCnx_ClipType", (int) URColCnx_ClipType);
			// URBrace_GussetPlate_sC sits between the clip type and the SP settings in key order,
			// even though it carries the URBrace prefix rather than URColCnx.
			URBrace_GussetPlate_sC = QuantityRepositoryTools.Read(Data, "URBrace_GussetPlate_sC", URBrace_GussetPlate_sC);
			// The SP group holds plate thickness and material, a bolt grid with edge distances,
			// URColCnx_SP_a, the bolt enums, a weld pair and an eccentricity. Its counts get no
			// range check.
			URColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "URColCnx_SP_tp", URColCnx_SP_tp);
			URColCnx_SP_Material = Data.Read("URColCnx_SP_Material", URColCnx_SP_Material);
			URColCnx_SP_BP_bolts_nrow = Data.Read("URColCnx_SP_BP_bolts_nrow", URColCnx_SP_BP_bolts_nrow);
			URColCnx_SP_BP_bolts_ncol = Data.Read("URColCnx_SP_BP_bolts_ncol", URColCnx_SP_BP_bolts_ncol);
			URColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_bolts_spaH", URColCnx_SP_BP_bolts_spaH);
			URColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_bolts_spaV", URColCnx_SP_BP_bolts_spaV);
			URColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_Lev", URColCnx_SP_BP_Lev);
			URColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "URColCnx_SP_BP_Leh", URColCnx_SP_BP_Leh);
			URColCnx_SP_a = QuantityRepositoryTools.Read(Data, "URColCnx_SP_a", URColCnx_SP_a);
			URColCnx_SP_BP_bolts_bolt = Data.Read("URColCnx_SP_BP_bolts_bolt", URColCnx_SP_BP_bolts_bolt);
			URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes) Data.Read("URColCnx_SP_BP_bolts_bolt_HT", (int) URColCnx_SP_BP_bolts_bolt_HT);
			URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection) Data.Read("URColCnx_SP_BP_bolts_bolt_VertSlot", (int) URColCnx_SP_BP_bolts_bolt_VertSlot);
			URColCnx_SP_SP_welds_Weld = Data.Read("URColCnx_SP_SP_welds_Weld", URColCnx_SP_SP_welds_Weld);
			URColCnx_SP_SP_welds_Weld_D = Data.Read("URColCnx_SP_SP_welds_Weld_D", URColCnx_SP_SP_welds_Weld_D);
			URColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "URColCnx_SP_Eccentricity", URColCnx_SP_Eccentricity);
			// The DW group consists of a single weld and its D value.
			URColCnx_DW_BP_welds_Weld = Data.Read("URColCnx_DW_BP_welds_Weld", URColCnx_DW_BP_welds_Weld);
			URColCnx_DW_BP_welds_Weld_D = Data.Read("URColCnx_DW_BP_welds_Weld_D", URColCnx_DW_BP_welds_Weld_D);
			// The CA group holds the angle, material and long-side flag, then two connection
			// types. Each connection type is followed by its own bolt grid, edge distances and
			// weld pair.
			URColCnx_CA_Angle = Data.Read("URColCnx_CA_Angle", URColCnx_CA_Angle);
			URColCnx_CA_Material = Data.Read("URColCnx_CA_Material", URColCnx_CA_Material);
			URColCnx_CA_LongSideOnSupport = Data.Read("URColCnx_CA_LongSideOnSupport", URColCnx_CA_LongSideOnSupport);
			URColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "URColCnx_CA_Eccentricity", URColCnx_CA_Eccentricity);
			// WeldedToSupport is a ConnectionTypes value stored as an int. The SP bolt and SP weld
			// settings below are both restored regardless of its value.
			URColCnx_CA_WeldedToSupport = (ConnectionTypes) Data.Read("URColCnx_CA_WeldedToSupport", (int) URColCnx_CA_WeldedToSupport);
			URColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "URColCnx_CA_Gage", URColCnx_CA_Gage);
			URColCnx_CA_SP_bolts_nrow = Data.Read("URColCnx_CA_SP_bolts_nrow", URColCnx_CA_SP_bolts_nrow);
			URColCnx_CA_SP_bolts_ncol = Data.Read("URColCnx_CA_SP_bolts_ncol", URColCnx_CA_SP_bolts_ncol);
			URColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_bolts_spaH", URColCnx_CA_SP_bolts_spaH);
			URColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_bolts_spaV", URColCnx_CA_SP_bolts_spaV);
			URColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_Leh", URColCnx_CA_SP_Leh);
			URColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_Lev", URColCnx_CA_SP_Lev);
			URColCnx_CA_SP_bolts_bolt = Data.Read("URColCnx_CA_SP_bolts_bolt", URColCnx_CA_SP_bolts_bolt);
			URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes) Data.Read("URColCnx_CA_SP_bolts_bolt_HT", (int) URColCnx_CA_SP_bolts_bolt_HT);
			URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection) Data.Read("URColCnx_CA_SP_bolts_bolt_VertSlot", (int) URColCnx_CA_SP_bolts_bolt_VertSlot);
			URColCnx_CA_SP_welds_Weld = Data.Read("URColCnx_CA_SP_welds_Weld", URColCnx_CA_SP_welds_Weld);
			URColCnx_CA_SP_welds_Weld_D = Data.Read("URColCnx_CA_SP_welds_Weld_D", URColCnx_CA_SP_welds_Weld_D);
			// WeldedToBeam starts the BP half of the CA group, which mirrors the SP half above it
			// key for key.
			URColCnx_CA_WeldedToBeam = (ConnectionTypes) Data.Read("URColCnx_CA_WeldedToBeam", (int) URColCnx_CA_WeldedToBeam);
			URColCnx_CA_BP_bolts_nrow = Data.Read("URColCnx_CA_BP_bolts_nrow", URColCnx_CA_BP_bolts_nrow);
			URColCnx_CA_BP_bolts_ncol = Data.Read("URColCnx_CA_BP_bolts_ncol", URColCnx_CA_BP_bolts_ncol);
			URColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_bolts_spaH", URColCnx_CA_BP_bolts_spaH);
			URColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_bolts_spaV", URColCnx_CA_BP_bolts_spaV);
			URColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_Leh", URColCnx_CA_BP_Leh);
			URColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "URColCnx_CA_BP_Lev", URColCnx_CA_BP_Lev);
			URColCnx_CA_BP_bolts_bolt = Data.Read("URColCnx_CA_BP_bolts_bolt", URColCnx_CA_BP_bolts_bolt);
			URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes) Data.Read("URColCnx_CA_BP_bolts_bolt_HT", (int) URColCnx_CA_BP_bolts_bolt_HT);
			URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection) Data.Read("URColCnx_CA_BP_bolts_bolt_VertSlot", (int) URColCnx_CA_BP_bolts_bolt_VertSlot);
			URColCnx_CA_BP_welds_Weld = Data.Read("URColCnx_CA_BP_welds_Weld", URColCnx_CA_BP_welds_Weld);
			URColCnx_CA_BP_welds_Weld_D = Data.Read("URColCnx_CA_BP_welds_Weld_D", URColCnx_CA_BP_welds_Weld_D);
			// URColCnx_CA_SP_L is read after the BP half even though it carries the SP infix.
			URColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "URColCnx_CA_SP_L", URColCnx_CA_SP_L);
			// These are the last UR entries: a URBeamCnx weld pair with the same shape as the
			// URColCnx DW pair above.
			URBeamCnx_DW_BP_welds_Weld = Data.Read("URBeamCnx_DW_BP_welds_Weld", URBeamCnx_DW_BP_welds_Weld);
			URBeamCnx_DW_BP_welds_Weld_D = Data.Read("URBeamCnx_DW_BP_welds_Weld_D", URBeamCnx_DW_BP_welds_Weld_D);
			// The UL gusset and connection settings from here to the end repeat the UR block that
			// starts at URBrace_GussetPlate_t, with UR replaced by UL in each key and in the same
			// order.
			ULBrace_GussetPlate_t = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_t", ULBrace_GussetPlate_t);
			ULBrace_GussetPlate_Material = Data.Read("ULBrace_GussetPlate_Material", ULBrace_GussetPlate_Material);
			ULBrace_GussetPlate_VerLength = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_VerLength", ULBrace_GussetPlate_VerLength);
			ULBrace_GussetPlate_HorLength = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_HorLength", ULBrace_GussetPlate_HorLength);
			ULBrace_WithReinforcementArea = Data.Read("ULBrace_WithReinforcementArea", ULBrace_WithReinforcementArea);
			ULBrace_ReinforcementThickness = QuantityRepositoryTools.Read(Data, "ULBrace_ReinforcementThickness", ULBrace_ReinforcementThickness);
			ULBrace_ReinforcementHeight = QuantityRepositoryTools.Read(Data, "ULBrace_ReinforcementHeight", ULBrace_ReinforcementHeight);
			ULBrace_ReinforcementLength = QuantityRepositoryTools.Read(Data, "ULBrace_ReinforcementLength", ULBrace_ReinforcementLength);
			ULBrace_ReinforcementWeld = Data.Read("ULBrace_ReinforcementWeld", ULBrace_ReinforcementWeld);
			ULBrace_ReinforcementWeldD = Data.Read("ULBrace_ReinforcementWeldD", ULBrace_ReinforcementWeldD);
			ULBrace_s = QuantityRepositoryTools.Read(Data, "ULBrace_s", ULBrace_s);
			ULBrace_WithAngles = Data.Read("ULBrace_WithAngles", ULBrace_WithAngles);
			ULBrace_WithPlates = Data.Read("ULBrace_WithPlates", ULBrace_WithPlates);
			// As on the UR side, the connection type is an unchecked enum round trip, and the bolt
			// grid after it is restored whatever type is stored.
			ULBrace_DC_Welded = (ConnectionTypes) Data.Read("ULBrace_DC_Welded", (int) ULBrace_DC_Welded);
			ULBrace_DC_Bolts_bolt = Data.Read("ULBrace_DC_Bolts_bolt", ULBrace_DC_Bolts_bolt);
			ULBrace_DC_Bolts_bolt_HT = (HoleTypes) Data.Read("ULBrace_DC_Bolts_bolt_HT", (int) ULBrace_DC_Bolts_bolt_HT);
			ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection) Data.Read("ULBrace_DC_Bolts_bolt_VertSlot", (int) ULBrace_DC_Bolts_bolt_VertSlot);
			ULBrace_DC_Bolts_ncol = Data.Read("ULBrace_DC_Bolts_ncol", ULBrace_DC_Bolts_ncol);
			ULBrace_DC_Bolts_nrow = Data.Read("ULBrace_DC_Bolts_nrow", ULBrace_DC_Bolts_nrow);
			ULBrace_DC_Bolts_spaH = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Bolts_spaH", ULBrace_DC_Bolts_spaH);
			ULBrace_DC_Bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Bolts_spaV", ULBrace_DC_Bolts_spaV);
			ULBrace_DC_Leh = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Leh", ULBrace_DC_Leh);
			ULBrace_DC_Lev = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Lev", ULBrace_DC_Lev);
			ULBrace_DC_Toe_L = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Toe_L", ULBrace_DC_Toe_L);
			ULBrace_DC_Heel_L = QuantityRepositoryTools.Read(Data, "ULBrace_DC_Heel_L", ULBrace_DC_Heel_L);
			ULBrace_DC_Weld = Data.Read("ULBrace_DC_Weld", ULBrace_DC_Weld);
			ULBrace_DC_Weld_D = Data.Read("ULBrace_DC_Weld_D", ULBrace_DC_Weld_D);
			ULBrace_DC_s = QuantityRepositoryTools.Read(Data, "ULBrace_DC_s", ULBrace_DC_s);
			ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType) Data.Read("ULBrace_DC_EndConnectionType", (int) ULBrace_DC_EndConnectionType);
			ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType) Data.Read("ULBrace_DC_EndTeeConnectorType", (int) ULBrace_DC_EndTeeConnectorType);
			ULBrace_DC_EndTeeConnectorMaterial = Data.Read("ULBrace_DC_EndTeeConnectorMaterial", ULBrace_DC_EndTeeConnectorMaterial);
			ULBrace_DC_EndTeeSection = Data.Read("ULBrace_DC_EndTeeSection", ULBrace_DC_EndTeeSection);
			ULBrace_DC_EndTeePlateThickness = QuantityRepositoryTools.Read(Data, "ULBrace_DC_EndTeePlateThickness", ULBrace_DC_EndTeePlateThickness);
			ULBrace_DC_EndPlateMaterial = Data.Read("ULBrace_DC_EndPlateMaterial", ULBrace_DC_EndPlateMaterial);
			ULBrace_DC_EndPlateThickness = QuantityRepositoryTools.Read(Data, "ULBrace_DC_EndPlateThickness", ULBrace_DC_EndPlateThickness);
			ULBrace_DC_EndWeld = Data.Read("ULBrace_DC_EndWeld", ULBrace_DC_EndWeld);
			ULBrace_DC_EndWeld_D = Data.Read("ULBrace_DC_EndWeld_D", ULBrace_DC_EndWeld_D);
			// This is the UL counterpart of the key without an underscore after the prefix, and it
			// is also matched as written.
			ULBraceDirectlyBoltedEndPlateSlottedWeldLength = QuantityRepositoryTools.Read(Data, "ULBraceDirectlyBoltedEndPlateSlottedWeldLength", ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
			// UL claw settings again carry only a row count and a vertical spacing.
			ULBrace_Claw_Angle = Data.Read("ULBrace_Claw_Angle", ULBrace_Claw_Angle);
			ULBrace_Claw_Material = Data.Read("ULBrace_Claw_Material", ULBrace_Claw_Material);
			ULBrace_Claw_LSOGus = Data.Read("ULBrace_Claw_LSOGus", ULBrace_Claw_LSOGus);
			ULBrace_Claw_Bolts_nrow = Data.Read("ULBrace_Claw_Bolts_nrow", ULBrace_Claw_Bolts_nrow);
			ULBrace_Claw_Gage = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Gage", ULBrace_Claw_Gage);
			ULBrace_Claw_Bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Bolts_spaV", ULBrace_Claw_Bolts_spaV);
			ULBrace_Claw_Bolts_bolt = Data.Read("ULBrace_Claw_Bolts_bolt", ULBrace_Claw_Bolts_bolt);
			ULBrace_Claw_Bolts_bolt_HT = (HoleTypes) Data.Read("ULBrace_Claw_Bolts_bolt_HT", (int) ULBrace_Claw_Bolts_bolt_HT);
			ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection) Data.Read("ULBrace_Claw_Bolts_bolt_VertSlot", (int) ULBrace_Claw_Bolts_bolt_VertSlot);
			ULBrace_Claw_Leh = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Leh", ULBrace_Claw_Leh);
			ULBrace_Claw_Lev = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Lev", ULBrace_Claw_Lev);
			ULBrace_Claw_Ecc = QuantityRepositoryTools.Read(Data, "ULBrace_Claw_Ecc", ULBrace_Claw_Ecc);
			// UL splice settings use the same full bolt grid, thickness and Double flag as the UR
			// splice.
			ULBrace_Splice_Material = Data.Read("ULBrace_Splice_Material", ULBrace_Splice_Material);
			ULBrace_Splice_Bolts_ncol = Data.Read("ULBrace_Splice_Bolts_ncol", ULBrace_Splice_Bolts_ncol);
			ULBrace_Splice_Bolts_nrow = Data.Read("ULBrace_Splice_Bolts_nrow", ULBrace_Splice_Bolts_nrow);
			ULBrace_Splice_Bolts_spaH = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Bolts_spaH", ULBrace_Splice_Bolts_spaH);
			ULBrace_Splice_Bolts_spaV = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Bolts_spaV", ULBrace_Splice_Bolts_spaV);
			ULBrace_Splice_Leh = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Leh", ULBrace_Splice_Leh);
			ULBrace_Splice_Lev = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Lev", ULBrace_Splice_Lev);
			ULBrace_Splice_t = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_t", ULBrace_Splice_t);
			ULBrace_Splice_Bolts_bolt = Data.Read("ULBrace_Splice_Bolts_bolt", ULBrace_Splice_Bolts_bolt);
			ULBrace_Splice_Bolts_bolt_HT = (HoleTypes) Data.Read("ULBrace_Splice_Bolts_bolt_HT", (int) ULBrace_Splice_Bolts_bolt_HT);
			ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection) Data.Read("ULBrace_Splice_Bolts_bolt_VertSlot", (int) ULBrace_Splice_Bolts_bolt_VertSlot);
			ULBrace_Splice_Double = Data.Read("ULBrace_Splice_Double", ULBrace_Splice_Double);
			ULBrace_Splice_Ecc = QuantityRepositoryTools.Read(Data, "ULBrace_Splice_Ecc", ULBrace_Splice_Ecc);
			// The UL clip type is followed by ULBrace_GussetPlate_sC, which, as on the UR side,
			// sits inside the column connection group in key order.
			ULColCnx_ClipType = (GussetConnectorType) Data.Read("ULColCnx_ClipType", (int) ULColCnx_ClipType);
			ULBrace_GussetPlate_sC = QuantityRepositoryTools.Read(Data, "ULBrace_GussetPlate_sC", ULBrace_GussetPlate_sC);
			// In the UL SP group, counts and spacings are read without range checks, exactly as
			// for UR.
			ULColCnx_SP_tp = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_tp", ULColCnx_SP_tp);
			ULColCnx_SP_Material = Data.Read("ULColCnx_SP_Material", ULColCnx_SP_Material);
			ULColCnx_SP_BP_bolts_nrow = Data.Read("ULColCnx_SP_BP_bolts_nrow", ULColCnx_SP_BP_bolts_nrow);
			ULColCnx_SP_BP_bolts_ncol = Data.Read("ULColCnx_SP_BP_bolts_ncol", ULColCnx_SP_BP_bolts_ncol);
			ULColCnx_SP_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_bolts_spaH", ULColCnx_SP_BP_bolts_spaH);
			ULColCnx_SP_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_bolts_spaV", ULColCnx_SP_BP_bolts_spaV);
			ULColCnx_SP_BP_Lev = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_Lev", ULColCnx_SP_BP_Lev);
			ULColCnx_SP_BP_Leh = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_BP_Leh", ULColCnx_SP_BP_Leh);
			ULColCnx_SP_a = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_a", ULColCnx_SP_a);
			ULColCnx_SP_BP_bolts_bolt = Data.Read("ULColCnx_SP_BP_bolts_bolt", ULColCnx_SP_BP_bolts_bolt);
			ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes) Data.Read("ULColCnx_SP_BP_bolts_bolt_HT", (int) ULColCnx_SP_BP_bolts_bolt_HT);
			ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection) Data.Read("ULColCnx_SP_BP_bolts_bolt_VertSlot", (int) ULColCnx_SP_BP_bolts_bolt_VertSlot);
			ULColCnx_SP_SP_welds_Weld = Data.Read("ULColCnx_SP_SP_welds_Weld", ULColCnx_SP_SP_welds_Weld);
			ULColCnx_SP_SP_welds_Weld_D = Data.Read("ULColCnx_SP_SP_welds_Weld_D", ULColCnx_SP_SP_welds_Weld_D);
			ULColCnx_SP_Eccentricity = QuantityRepositoryTools.Read(Data, "ULColCnx_SP_Eccentricity", ULColCnx_SP_Eccentricity);
			ULColCnx_DW_BP_welds_Weld = Data.Read("ULColCnx_DW_BP_welds_Weld", ULColCnx_DW_BP_welds_Weld);
			ULColCnx_DW_BP_welds_Weld_D = Data.Read("ULColCnx_DW_BP_welds_Weld_D", ULColCnx_DW_BP_welds_Weld_D);
			// The UL CA group repeats the support-side and beam-side halves. Each half is restored
			// regardless of its ConnectionTypes value.
			ULColCnx_CA_Angle = Data.Read("ULColCnx_CA_Angle", ULColCnx_CA_Angle);
			ULColCnx_CA_Material = Data.Read("ULColCnx_CA_Material", ULColCnx_CA_Material);
			ULColCnx_CA_LongSideOnSupport = Data.Read("ULColCnx_CA_LongSideOnSupport", ULColCnx_CA_LongSideOnSupport);
			ULColCnx_CA_Eccentricity = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_Eccentricity", ULColCnx_CA_Eccentricity);
			ULColCnx_CA_WeldedToSupport = (ConnectionTypes) Data.Read("ULColCnx_CA_WeldedToSupport", (int) ULColCnx_CA_WeldedToSupport);
			ULColCnx_CA_Gage = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_Gage", ULColCnx_CA_Gage);
			ULColCnx_CA_SP_bolts_nrow = Data.Read("ULColCnx_CA_SP_bolts_nrow", ULColCnx_CA_SP_bolts_nrow);
			ULColCnx_CA_SP_bolts_ncol = Data.Read("ULColCnx_CA_SP_bolts_ncol", ULColCnx_CA_SP_bolts_ncol);
			ULColCnx_CA_SP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_bolts_spaH", ULColCnx_CA_SP_bolts_spaH);
			ULColCnx_CA_SP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_bolts_spaV", ULColCnx_CA_SP_bolts_spaV);
			ULColCnx_CA_SP_Leh = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_Leh", ULColCnx_CA_SP_Leh);
			ULColCnx_CA_SP_Lev = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_Lev", ULColCnx_CA_SP_Lev);
			ULColCnx_CA_SP_bolts_bolt = Data.Read("ULColCnx_CA_SP_bolts_bolt", ULColCnx_CA_SP_bolts_bolt);
			ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes) Data.Read("ULColCnx_CA_SP_bolts_bolt_HT", (int) ULColCnx_CA_SP_bolts_bolt_HT);
			ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection) Data.Read("ULColCnx_CA_SP_bolts_bolt_VertSlot", (int) ULColCnx_CA_SP_bolts_bolt_VertSlot);
			ULColCnx_CA_SP_welds_Weld = Data.Read("ULColCnx_CA_SP_welds_Weld", ULColCnx_CA_SP_welds_Weld);
			ULColCnx_CA_SP_welds_Weld_D = Data.Read("ULColCnx_CA_SP_welds_Weld_D", ULColCnx_CA_SP_welds_Weld_D);
			ULColCnx_CA_WeldedToBeam = (ConnectionTypes) Data.Read("ULColCnx_CA_WeldedToBeam", (int) ULColCnx_CA_WeldedToBeam);
			ULColCnx_CA_BP_bolts_nrow = Data.Read("ULColCnx_CA_BP_bolts_nrow", ULColCnx_CA_BP_bolts_nrow);
			ULColCnx_CA_BP_bolts_ncol = Data.Read("ULColCnx_CA_BP_bolts_ncol", ULColCnx_CA_BP_bolts_ncol);
			ULColCnx_CA_BP_bolts_spaH = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_bolts_spaH", ULColCnx_CA_BP_bolts_spaH);
			ULColCnx_CA_BP_bolts_spaV = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_bolts_spaV", ULColCnx_CA_BP_bolts_spaV);
			ULColCnx_CA_BP_Leh = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_Leh", ULColCnx_CA_BP_Leh);
			ULColCnx_CA_BP_Lev = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_BP_Lev", ULColCnx_CA_BP_Lev);
			ULColCnx_CA_BP_bolts_bolt = Data.Read("ULColCnx_CA_BP_bolts_bolt", ULColCnx_CA_BP_bolts_bolt);
			ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes) Data.Read("ULColCnx_CA_BP_bolts_bolt_HT", (int) ULColCnx_CA_BP_bolts_bolt_HT);
			ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection) Data.Read("ULColCnx_CA_BP_bolts_bolt_VertSlot", (int) ULColCnx_CA_BP_bolts_bolt_VertSlot);
			ULColCnx_CA_BP_welds_Weld = Data.Read("ULColCnx_CA_BP_welds_Weld", ULColCnx_CA_BP_welds_Weld);
			ULColCnx_CA_BP_welds_Weld_D = Data.Read("ULColCnx_CA_BP_welds_Weld_D", ULColCnx_CA_BP_welds_Weld_D);
			ULColCnx_CA_SP_L = QuantityRepositoryTools.Read(Data, "ULColCnx_CA_SP_L", ULColCnx_CA_SP_L);
			// This is the final read of the method. Nothing runs after it, so no dependent values
			// are recomputed here once loading finishes.
			ULBeamCnx_DW_BP_welds_Weld = Data.Read("ULBeamCnx_DW_BP_welds_Weld", ULBeamCnx_DW_BP_welds_Weld);
			ULBeamCnx_DW_BP_welds_Weld_D = Data.Read("ULBeamCnx_DW_BP_welds_Weld_D", ULBeamCnx_DW_BP_welds_Weld_D);
		}
	}
}
