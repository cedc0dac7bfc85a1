/*
 * Creates GPlateBP connection objects and copies their design inputs onto another connection. The
 * constructor passes the ID and database to SteelConnection, also stores the database in
 * mDatabase, applies default input values and then installs a new Loads container. CopyDataTo runs
 * in three stages. First it lets the base class copy its share, then it writes each
 * GPlateBP-specific input onto the target through the IGPlateBP interface, and last it calls
 * CopySpreadsheetsTo. A value that none of these stages assigns keeps whatever the target already
 * held.
 */
using System;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;

namespace GBConnectionDesign.Connections
{
	public partial class GPlateBP : SteelConnection, IGPlateBP
	{
		/// <summary>
		/// Builds a connection for one identity and database. The base constructor runs before this
		/// body, so defaults are applied only after SteelConnection has finished its own setup, and
		/// Loads is created last of all.
		/// </summary>
		public GPlateBP(System.Guid ID, IConnectionDatabase Database) : base (ID, Database)
		{
			// The database handed to the base constructor is also kept in mDatabase. Both hold the
			// same object that the caller passed in.
			mDatabase = Database;
			// Defaults are assigned before Loads is set. Whatever Loads holds after this call is
			// replaced on the next line.
			AssignDefaultVariablesValue();
			// Each connection built here gets its own new Loads instance, labelled with the string
			// "Loads". This assignment therefore never makes two connections share one load
			// object.
			Loads = new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2("Loads");
		}

		#region Copy

		/// <summary>
		/// Copies this connection's inputs onto Target in three stages: base data, the GPlateBP
		/// property list below, then spreadsheets. Target must implement IGPlateBP. For any other
		/// type the as-cast yields null, and the first property write throws NullReferenceException
		/// after base.CopyDataTo has already changed Target.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			// Base data goes first. If the base copy and the list below touch the same member, the
			// value written below is the one left on Target.
			base.CopyDataTo(Target);
			// The writes go through the IGPlateBP interface, so the target's property setters run
			// once per value, in exactly the order listed.
			IGPlateBP Conn = Target as IGPlateBP;
			// General options and plate optimization settings. The bounds and steps are copied
			// even when their matching Optimize flag is false, so Target carries the same ranges
			// if that option is later switched on.
			Conn.Manual = Manual;
			Conn.MomentProvidedBy = MomentProvidedBy;
			Conn.IncludeFrictionBetweenBasePlateAndConcrete = IncludeFrictionBetweenBasePlateAndConcrete;
			Conn.OptimizePlateThickness = OptimizePlateThickness;
			Conn.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness;
			Conn.OptimizationPlateMinThickness = OptimizationPlateMinThickness;
			Conn.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep;
			Conn.OptimizeLongDim = OptimizeLongDim;
			Conn.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim;
			Conn.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim;
			Conn.OptimizeTransvDim = OptimizeTransvDim;
			Conn.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim;
			Conn.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim;
			Conn.OptimizationPlateDimStep = OptimizationPlateDimStep;
			Conn.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
			Conn.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength;
			// Only the two presence flags are copied here. Every UR and UL brace detail further
			// down is copied unconditionally, whatever these flags hold.
			Conn.HasURBrace = HasURBrace;
			Conn.HasULBrace = HasULBrace;
			// Column section, material, orientation, flange position, inversion and the two
			// offsets.
			Conn.ColumnSection = ColumnSection;
			Conn.ColumnMaterial = ColumnMaterial;
			Conn.ColumnOrientation = ColumnOrientation;
			Conn.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
			Conn.ColumnInverted = ColumnInverted;
			Conn.ColumnLongitudinalOffset = ColumnLongitudinalOffset;
			Conn.ColumnTransversalOffset = ColumnTransversalOffset;
			// Opposite stiffener dimensions and weld values are copied whether or not
			// ConsiderOppositeStiffener is set.
			Conn.ConsiderOppositeStiffener = ConsiderOppositeStiffener;
			Conn.OppositeStiffenerDimOnColumn = OppositeStiffenerDimOnColumn;
			Conn.OppositeStiffenerDimOnBasePlate = OppositeStiffenerDimOnBasePlate;
			Conn.OppositeStiffenerWeld = OppositeStiffenerWeld;
			Conn.OppositeStiffenerWeldD = OppositeStiffenerWeldD;
			// UR brace geometry: section, material, angles, flags, working point and gusset edge
			// values. The UL group that follows repeats the same fifteen members in the same
			// order. Keeping both lists parallel makes a member missing on one side easy to spot.
			Conn.URBrace_Section = URBrace_Section;
			Conn.URBrace_Material = URBrace_Material;
			Conn.URBrace_SlopeAngle = URBrace_SlopeAngle;
			Conn.URBrace_Rotation = URBrace_Rotation;
			Conn.URBrace_DoubleSection = URBrace_DoubleSection;
			Conn.URBrace_OSL = URBrace_OSL;
			Conn.URBrace_LSOG = URBrace_LSOG;
			Conn.URBrace_Invert = URBrace_Invert;
			Conn.URBrace_dV = URBrace_dV;
			Conn.URBrace_Length = URBrace_Length;
			Conn.URBrace_WP_x = URBrace_WP_x;
			Conn.URBrace_WP_y = URBrace_WP_y;
			Conn.URBrace_GussetPlate_Le = URBrace_GussetPlate_Le;
			Conn.URBrace_GussetPlate_LeS = URBrace_GussetPlate_LeS;
			Conn.URBrace_GussetPlate_LeI = URBrace_GussetPlate_LeI;
			// UL brace geometry, mirroring the fifteen UR assignments just above with the UL
			// prefix.
			Conn.ULBrace_Section = ULBrace_Section;
			Conn.ULBrace_Material = ULBrace_Material;
			Conn.ULBrace_SlopeAngle = ULBrace_SlopeAngle;
			Conn.ULBrace_Rotation = ULBrace_Rotation;
			Conn.ULBrace_DoubleSection = ULBrace_DoubleSection;
			Conn.ULBrace_OSL = ULBrace_OSL;
			Conn.ULBrace_LSOG = ULBrace_LSOG;
			Conn.ULBrace_Invert = ULBrace_Invert;
			Conn.ULBrace_dV = ULBrace_dV;
			Conn.ULBrace_Length = ULBrace_Length;
			Conn.ULBrace_WP_x = ULBrace_WP_x;
			Conn.ULBrace_WP_y = ULBrace_WP_y;
			Conn.ULBrace_GussetPlate_Le = ULBrace_GussetPlate_Le;
			Conn.ULBrace_GussetPlate_LeS = ULBrace_GussetPlate_LeS;
			Conn.ULBrace_GussetPlate_LeI = ULBrace_GussetPlate_LeI;
			// Base plate placement, offsets, both plan dimensions, thickness, material and the
			// column-to-plate weld values.
			Conn.BasePlateLocation = BasePlateLocation;
			Conn.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset;
			Conn.BasePlateTransversalOffset = BasePlateTransversalOffset;
			Conn.BasePlateLongitudinalDim = BasePlateLongitudinalDim;
			Conn.BasePlateTransversalDim = BasePlateTransversalDim;
			Conn.BasePlateThickness = BasePlateThickness;
			Conn.BasePlateMaterial = BasePlateMaterial;
			Conn.BasePlateWeld = BasePlateWeld;
			Conn.BasePlateWeldD = BasePlateWeldD;
			// The ratio is copied together with its override flag. Target gets the stored ratio
			// even when the override is off.
			Conn.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
			Conn.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
			// Support and pedestal dimensions are copied independently of SupportWithPedestal.
			// Grout thickness is copied independently of SupportConsiderGrout.
			Conn.SupportWithPedestal = SupportWithPedestal;
			Conn.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim;
			Conn.SupportPedestalTransversalDim = SupportPedestalTransversalDim;
			Conn.SupportLongitudinalDim = SupportLongitudinalDim;
			Conn.SupportTransversalDim = SupportTransversalDim;
			Conn.SupportThickness = SupportThickness;
			Conn.SupportMaterial = SupportMaterial;
			Conn.SupportConsiderGrout = SupportConsiderGrout;
			Conn.SupportGroutThickness = SupportGroutThickness;
			// Anchor layout counts and spacing values, then anchor type, lock nut option, the
			// anchor itself, its length and its material.
			Conn.AnchorGeometry = AnchorGeometry;
			Conn.AnchorsNrRows = AnchorsNrRows;
			Conn.AnchorsNrPerRow = AnchorsNrPerRow;
			Conn.AnchorsLeV = AnchorsLeV;
			Conn.AnchorsLeH = AnchorsLeH;
			Conn.AnchorsSpa = AnchorsSpa;
			Conn.AnchorType = AnchorType;
			Conn.AnchorLockNutProvided = AnchorLockNutProvided;
			Conn.Anchor = Anchor;
			Conn.AnchorsLength = AnchorsLength;
			Conn.AnchorMaterial = AnchorMaterial;
			// UR gusset plate, reinforcement and brace-end connection details. The members for
			// every alternative (welded, bolted, claw angle, splice, end tee and end plate) are
			// all copied, not only those of the connection type in use.
			Conn.URBrace_GussetPlate_t = URBrace_GussetPlate_t;
			Conn.URBrace_GussetPlate_Material = URBrace_GussetPlate_Material;
			Conn.URBrace_GussetPlate_VerLength = URBrace_GussetPlate_VerLength;
			Conn.URBrace_GussetPlate_HorLength = URBrace_GussetPlate_HorLength;
			Conn.URBrace_WithReinforcementArea = URBrace_WithReinforcementArea;
			Conn.URBrace_ReinforcementThickness = URBrace_ReinforcementThickness;
			Conn.URBrace_ReinforcementHeight = URBrace_ReinforcementHeight;
			Conn.URBrace_ReinforcementLength = URBrace_ReinforcementLength;
			Conn.URBrace_ReinforcementWeld = URBrace_ReinforcementWeld;
			Conn.URBrace_ReinforcementWeldD = URBrace_ReinforcementWeldD;
			Conn.URBrace_s = URBrace_s;
			Conn.URBrace_WithAngles = URBrace_WithAngles;
			Conn.URBrace_WithPlates = URBrace_WithPlates;			
			Conn.URBrace_DC_Welded = URBrace_DC_Welded;
			// The bolt, its HT flag and its vertical slot flag travel together for each bolt
			// group. The same triple recurs for the claw, splice and each column connection group.
			Conn.URBrace_DC_Bolts_bolt = URBrace_DC_Bolts_bolt;
			Conn.URBrace_DC_Bolts_bolt_HT = URBrace_DC_Bolts_bolt_HT;
			Conn.URBrace_DC_Bolts_bolt_VertSlot = URBrace_DC_Bolts_bolt_VertSlot;
			Conn.URBrace_DC_Bolts_ncol = URBrace_DC_Bolts_ncol;
			Conn.URBrace_DC_Bolts_nrow = URBrace_DC_Bolts_nrow;
			Conn.URBrace_DC_Bolts_spaH = URBrace_DC_Bolts_spaH;
			Conn.URBrace_DC_Bolts_spaV = URBrace_DC_Bolts_spaV;
			Conn.URBrace_DC_Leh = URBrace_DC_Leh;
			Conn.URBrace_DC_Lev = URBrace_DC_Lev;
			Conn.URBrace_DC_Toe_L = URBrace_DC_Toe_L;
			Conn.URBrace_DC_Heel_L = URBrace_DC_Heel_L;
			Conn.URBrace_DC_Weld = URBrace_DC_Weld;
			Conn.URBrace_DC_Weld_D = URBrace_DC_Weld_D;
			Conn.URBrace_DC_s = URBrace_DC_s;
			Conn.URBrace_DC_EndConnectionType = URBrace_DC_EndConnectionType;
			Conn.URBrace_DC_EndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
			Conn.URBrace_DC_EndTeeConnectorMaterial = URBrace_DC_EndTeeConnectorMaterial;		
			Conn.URBrace_DC_EndTeeSection = URBrace_DC_EndTeeSection;			
			Conn.URBrace_DC_EndTeePlateThickness = URBrace_DC_EndTeePlateThickness;
			Conn.URBrace_DC_EndPlateMaterial = URBrace_DC_EndPlateMaterial;
			Conn.URBrace_DC_EndPlateThickness = URBrace_DC_EndPlateThickness;
			Conn.URBrace_DC_EndWeld = URBrace_DC_EndWeld;
			Conn.URBrace_DC_EndWeld_D = URBrace_DC_EndWeld_D;
			Conn.URBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength;
			// Claw angle values are copied even if the end connection type in use does not involve
			// a claw.
			Conn.URBrace_Claw_Angle = URBrace_Claw_Angle;
			Conn.URBrace_Claw_Material = URBrace_Claw_Material;
			Conn.URBrace_Claw_LSOGus = URBrace_Claw_LSOGus;
			Conn.URBrace_Claw_Bolts_nrow =URBrace_Claw_Bolts_nrow;
			Conn.URBrace_Claw_Gage = URBrace_Claw_Gage;
			Conn.URBrace_Claw_Bolts_spaV = URBrace_Claw_Bolts_spaV;
			Conn.URBrace_Claw_Bolts_bolt = URBrace_Claw_Bolts_bolt;
			Conn.URBrace_Claw_Bolts_bolt_HT = URBrace_Claw_Bolts_bolt_HT;
			Conn.URBrace_Claw_Bolts_bolt_VertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
			Conn.URBrace_Claw_Leh = URBrace_Claw_Leh;
			Conn.URBrace_Claw_Lev = URBrace_Claw_Lev;
			Conn.URBrace_Claw_Ecc = URBrace_Claw_Ecc;
			// Splice plate material, bolt pattern, thickness, bolt, double flag and eccentricity
			// for the UR brace.
			Conn.URBrace_Splice_Material = URBrace_Splice_Material;
			Conn.URBrace_Splice_Bolts_ncol = URBrace_Splice_Bolts_ncol;
			Conn.URBrace_Splice_Bolts_nrow = URBrace_Splice_Bolts_nrow;
			Conn.URBrace_Splice_Bolts_spaH = URBrace_Splice_Bolts_spaH;
			Conn.URBrace_Splice_Bolts_spaV = URBrace_Splice_Bolts_spaV;
			Conn.URBrace_Splice_Leh = URBrace_Splice_Leh;
			Conn.URBrace_Splice_Lev = URBrace_Splice_Lev;
			Conn.URBrace_Splice_t = URBrace_Splice_t;
			Conn.URBrace_Splice_Bolts_bolt = URBrace_Splice_Bolts_bolt;
			Conn.URBrace_Splice_Bolts_bolt_HT = URBrace_Splice_Bolts_bolt_HT;
			Conn.URBrace_Splice_Bolts_bolt_VertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
			Conn.URBrace_Splice_Double = URBrace_Splice_Double;
			Conn.URBrace_Splice_Ecc = URBrace_Splice_Ecc;
			// UR column-side connection: the clip type, followed by the SP, DW and CA option
			// groups, each copied in full regardless of URColCnx_ClipType. URBrace_GussetPlate_sC
			// sits among these lines but belongs to the UR brace set. Its UL partner appears at
			// the matching place in the UL block.
			Conn.URColCnx_ClipType = URColCnx_ClipType;
			Conn.URBrace_GussetPlate_sC = URBrace_GussetPlate_sC;
			Conn.URColCnx_SP_tp = URColCnx_SP_tp;
			Conn.URColCnx_SP_Material = URColCnx_SP_Material;
			Conn.URColCnx_SP_BP_bolts_nrow = URColCnx_SP_BP_bolts_nrow;
			Conn.URColCnx_SP_BP_bolts_ncol = URColCnx_SP_BP_bolts_ncol;
			Conn.URColCnx_SP_BP_bolts_spaH = URColCnx_SP_BP_bolts_spaH;
			Conn.URColCnx_SP_BP_bolts_spaV = URColCnx_SP_BP_bolts_spaV;
			Conn.URColCnx_SP_BP_Lev = URColCnx_SP_BP_Lev;
			Conn.URColCnx_SP_BP_Leh = URColCnx_SP_BP_Leh;
			Conn.URColCnx_SP_a = URColCnx_SP_a;
			Conn.URColCnx_SP_BP_bolts_bolt = URColCnx_SP_BP_bolts_bolt;
			Conn.URColCnx_SP_BP_bolts_bolt_HT = URColCnx_SP_BP_bolts_bolt_HT;
			Conn.URColCnx_SP_BP_bolts_bolt_VertSlot = URColCnx_SP_BP_bolts_bolt_VertSlot;
			Conn.URColCnx_SP_SP_welds_Weld = URColCnx_SP_SP_welds_Weld;
			Conn.URColCnx_SP_SP_welds_Weld_D = URColCnx_SP_SP_welds_Weld_D;
			Conn.URColCnx_SP_Eccentricity = URColCnx_SP_Eccentricity;
			Conn.URColCnx_DW_BP_welds_Weld = URColCnx_DW_BP_welds_Weld;
			Conn.URColCnx_DW_BP_welds_Weld_D = URColCnx_DW_BP_welds_Weld_D;
			// The CA group holds two bolt or weld sets, one with SP and one with BP in the name.
			// Each set has its own welded flag, and both sets are copied whichever flag is true.
			Conn.URColCnx_CA_Angle = URColCnx_CA_Angle;
			Conn.URColCnx_CA_Material = URColCnx_CA_Material;
			Conn.URColCnx_CA_LongSideOnSupport = URColCnx_CA_LongSideOnSupport;
			Conn.URColCnx_CA_Eccentricity = URColCnx_CA_Eccentricity;
			Conn.URColCnx_CA_WeldedToSupport = URColCnx_CA_WeldedToSupport;
			Conn.URColCnx_CA_Gage = URColCnx_CA_Gage;
			Conn.URColCnx_CA_SP_bolts_nrow = URColCnx_CA_SP_bolts_nrow;
			Conn.URColCnx_CA_SP_bolts_ncol = URColCnx_CA_SP_bolts_ncol;
			Conn.URColCnx_CA_SP_bolts_spaH = URColCnx_CA_SP_bolts_spaH;
			Conn.URColCnx_CA_SP_bolts_spaV = URColCnx_CA_SP_bolts_spaV;
			Conn.URColCnx_CA_SP_Leh = URColCnx_CA_SP_Leh;
			Conn.URColCnx_CA_SP_Lev = URColCnx_CA_SP_Lev;
			Conn.URColCnx_CA_SP_bolts_bolt = URColCnx_CA_SP_bolts_bolt;
			Conn.URColCnx_CA_SP_bolts_bolt_HT = URColCnx_CA_SP_bolts_bolt_HT;
			Conn.URColCnx_CA_SP_bolts_bolt_VertSlot = URColCnx_CA_SP_bolts_bolt_VertSlot;
			Conn.URColCnx_CA_SP_welds_Weld = URColCnx_CA_SP_welds_Weld;
			Conn.URColCnx_CA_SP_welds_Weld_D = URColCnx_CA_SP_welds_Weld_D;
			Conn.URColCnx_CA_WeldedToBeam = URColCnx_CA_WeldedToBeam;
			Conn.URColCnx_CA_BP_bolts_nrow = URColCnx_CA_BP_bolts_nrow;
			Conn.URColCnx_CA_BP_bolts_ncol = URColCnx_CA_BP_bolts_ncol;
			Conn.URColCnx_CA_BP_bolts_spaH = URColCnx_CA_BP_bolts_spaH;
			Conn.URColCnx_CA_BP_bolts_spaV = URColCnx_CA_BP_bolts_spaV;
			Conn.URColCnx_CA_BP_Leh = URColCnx_CA_BP_Leh;
			Conn.URColCnx_CA_BP_Lev = URColCnx_CA_BP_Lev;
			Conn.URColCnx_CA_BP_bolts_bolt = URColCnx_CA_BP_bolts_bolt;
			Conn.URColCnx_CA_BP_bolts_bolt_HT = URColCnx_CA_BP_bolts_bolt_HT;
			Conn.URColCnx_CA_BP_bolts_bolt_VertSlot = URColCnx_CA_BP_bolts_bolt_VertSlot;
			Conn.URColCnx_CA_BP_welds_Weld =URColCnx_CA_BP_welds_Weld;
			Conn.URColCnx_CA_BP_welds_Weld_D = URColCnx_CA_BP_welds_Weld_D;	
			Conn.URColCnx_CA_SP_L = URColCnx_CA_SP_L;
			// The UR beam-side weld pair closes the UR block.
			Conn.URBeamCnx_DW_BP_welds_Weld = URBeamCnx_DW_BP_welds_Weld;
			Conn.URBeamCnx_DW_BP_welds_Weld_D = URBeamCnx_DW_BP_welds_Weld_D;
			// The UL block repeats the UR block above member for member and in the same order, 114
			// assignments on each side, with the UR prefix swapped for UL. A change to one side's
			// list is easiest to check against the line in the same position on the other side.
			Conn.ULBrace_GussetPlate_t = ULBrace_GussetPlate_t;
			Conn.ULBrace_GussetPlate_Material = ULBrace_GussetPlate_Material;	
			Conn.ULBrace_GussetPlate_VerLength = ULBrace_GussetPlate_VerLength;
			Conn.ULBrace_GussetPlate_HorLength = ULBrace_GussetPlate_HorLength;
			Conn.ULBrace_WithReinforcementArea = ULBrace_WithReinforcementArea;
			Conn.ULBrace_ReinforcementThickness = ULBrace_ReinforcementThickness;
			Conn.ULBrace_ReinforcementHeight = ULBrace_ReinforcementHeight;	
			Conn.ULBrace_ReinforcementLength = ULBrace_ReinforcementLength;
			Conn.ULBrace_ReinforcementWeld = ULBrace_ReinforcementWeld;
			Conn.ULBrace_ReinforcementWeldD = ULBrace_ReinforcementWeldD;
			Conn.ULBrace_s = ULBrace_s;
			Conn.ULBrace_WithAngles = ULBrace_WithAngles;
			Conn.ULBrace_WithPlates = ULBrace_WithPlates;			
			// UL end connection options, copied in full whatever the end connection type, as on
			// the UR side.
			Conn.ULBrace_DC_Welded = ULBrace_DC_Welded;
			Conn.ULBrace_DC_Bolts_bolt = ULBrace_DC_Bolts_bolt;
			Conn.ULBrace_DC_Bolts_bolt_HT = ULBrace_DC_Bolts_bolt_HT;
			Conn.ULBrace_DC_Bolts_bolt_VertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
			Conn.ULBrace_DC_Bolts_ncol = ULBrace_DC_Bolts_ncol;
			Conn.ULBrace_DC_Bolts_nrow = ULBrace_DC_Bolts_nrow;
			Conn.ULBrace_DC_Bolts_spaH = ULBrace_DC_Bolts_spaH;
			Conn.ULBrace_DC_Bolts_spaV = ULBrace_DC_Bolts_spaV;
			Conn.ULBrace_DC_Leh = ULBrace_DC_Leh;
			Conn.ULBrace_DC_Lev = ULBrace_DC_Lev;
			Conn.ULBrace_DC_Toe_L = ULBrace_DC_Toe_L;
			Conn.ULBrace_DC_Heel_L = ULBrace_DC_Heel_L;
			Conn.ULBrace_DC_Weld = ULBrace_DC_Weld;
			Conn.ULBrace_DC_Weld_D = ULBrace_DC_Weld_D;
			Conn.ULBrace_DC_s = ULBrace_DC_s;
			Conn.ULBrace_DC_EndConnectionType = ULBrace_DC_EndConnectionType;
			Conn.ULBrace_DC_EndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
			Conn.ULBrace_DC_EndTeeConnectorMaterial = ULBrace_DC_EndTeeConnectorMaterial;		
			Conn.ULBrace_DC_EndTeeSection = ULBrace_DC_EndTeeSection;			
			Conn.ULBrace_DC_EndTeePlateThickness = ULBrace_DC_EndTeePlateThickness;
			Conn.ULBrace_DC_EndPlateMaterial = ULBrace_DC_EndPlateMaterial;
			Conn.ULBrace_DC_EndPlateThickness = ULBrace_DC_EndPlateThickness;
			Conn.ULBrace_DC_EndWeld = ULBrace_DC_EndWeld;
			Conn.ULBrace_DC_EndWeld_D = ULBrace_DC_EndWeld_D;
			Conn.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
			Conn.ULBrace_Claw_Angle = ULBrace_Claw_Angle;
			Conn.ULBrace_Claw_Material = ULBrace_Claw_Material;
			Conn.ULBrace_Claw_LSOGus = ULBrace_Claw_LSOGus;
			Conn.ULBrace_Claw_Bolts_nrow =ULBrace_Claw_Bolts_nrow;
			Conn.ULBrace_Claw_Gage = ULBrace_Claw_Gage;
			Conn.ULBrace_Claw_Bolts_spaV = ULBrace_Claw_Bolts_spaV;
			Conn.ULBrace_Claw_Bolts_bolt = ULBrace_Claw_Bolts_bolt;
			Conn.ULBrace_Claw_Bolts_bolt_HT = ULBrace_Claw_Bolts_bolt_HT;
			Conn.ULBrace_Claw_Bolts_bolt_VertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
			Conn.ULBrace_Claw_Leh = ULBrace_Claw_Leh;
			Conn.ULBrace_Claw_Lev = ULBrace_Claw_Lev;
			Conn.ULBrace_Claw_Ecc = ULBrace_Claw_Ecc;
			Conn.ULBrace_Splice_Material = ULBrace_Splice_Material;
			Conn.ULBrace_Splice_Bolts_ncol = ULBrace_Splice_Bolts_ncol;
			Conn.ULBrace_Splice_Bolts_nrow = ULBrace_Splice_Bolts_nrow;
			Conn.ULBrace_Splice_Bolts_spaH = ULBrace_Splice_Bolts_spaH;
			Conn.ULBrace_Splice_Bolts_spaV = ULBrace_Splice_Bolts_spaV;
			Conn.ULBrace_Splice_Leh = ULBrace_Splice_Leh;
			Conn.ULBrace_Splice_Lev = ULBrace_Splice_Lev;
			Conn.ULBrace_Splice_t = ULBrace_Splice_t;
			Conn.ULBrace_Splice_Bolts_bolt = ULBrace_Splice_Bolts_bolt;
			Conn.ULBrace_Splice_Bolts_bolt_HT = ULBrace_Splice_Bolts_bolt_HT;
			Conn.ULBrace_Splice_Bolts_bolt_VertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
			Conn.ULBrace_Splice_Double = ULBrace_Splice_Double;
			Conn.ULBrace_Splice_Ecc = ULBrace_Splice_Ecc;
			// UL column-side connection: the clip type and the SP, DW and CA groups, all copied
			// regardless of ULColCnx_ClipType. ULBrace_GussetPlate_sC is interleaved here,
			// matching its UR counterpart's position.
			Conn.ULColCnx_ClipType = ULColCnx_ClipType;
			Conn.ULBrace_GussetPlate_sC = ULBrace_GussetPlate_sC;
			Conn.ULColCnx_SP_tp = ULColCnx_SP_tp;
			Conn.ULColCnx_SP_Material = ULColCnx_SP_Material;
			Conn.ULColCnx_SP_BP_bolts_nrow = ULColCnx_SP_BP_bolts_nrow;
			Conn.ULColCnx_SP_BP_bolts_ncol = ULColCnx_SP_BP_bolts_ncol;
			Conn.ULColCnx_SP_BP_bolts_spaH = ULColCnx_SP_BP_bolts_spaH;
			Conn.ULColCnx_SP_BP_bolts_spaV = ULColCnx_SP_BP_bolts_spaV;
			Conn.ULColCnx_SP_BP_Lev = ULColCnx_SP_BP_Lev;
			Conn.ULColCnx_SP_BP_Leh = ULColCnx_SP_BP_Leh;
			Conn.ULColCnx_SP_a = ULColCnx_SP_a;
			Conn.ULColCnx_SP_BP_bolts_bolt = ULColCnx_SP_BP_bolts_bolt;
			Conn.ULColCnx_SP_BP_bolts_bolt_HT = ULColCnx_SP_BP_bolts_bolt_HT;
			Conn.ULColCnx_SP_BP_bolts_bolt_VertSlot = ULColCnx_SP_BP_bolts_bolt_VertSlot;
			Conn.ULColCnx_SP_SP_welds_Weld = ULColCnx_SP_SP_welds_Weld;
			Conn.ULColCnx_SP_SP_welds_Weld_D = ULColCnx_SP_SP_welds_Weld_D;
			Conn.ULColCnx_SP_Eccentricity = ULColCnx_SP_Eccentricity;
			Conn.ULColCnx_DW_BP_welds_Weld = ULColCnx_DW_BP_welds_Weld;
			Conn.ULColCnx_DW_BP_welds_Weld_D = ULColCnx_DW_BP_welds_Weld_D;
			Conn.ULColCnx_CA_Angle = ULColCnx_CA_Angle;
			Conn.ULColCnx_CA_Material = ULColCnx_CA_Material;
			Conn.ULColCnx_CA_LongSideOnSupport = ULColCnx_CA_LongSideOnSupport;
			Conn.ULColCnx_CA_Eccentricity = ULColCnx_CA_Eccentricity;
			Conn.ULColCnx_CA_WeldedToSupport = ULColCnx_CA_WeldedToSupport;
			Conn.ULColCnx_CA_Gage = ULColCnx_CA_Gage;
			Conn.ULColCnx_CA_SP_bolts_nrow = ULColCnx_CA_SP_bolts_nrow;
			Conn.ULColCnx_CA_SP_bolts_ncol = ULColCnx_CA_SP_bolts_ncol;
			Conn.ULColCnx_CA_SP_bolts_spaH = ULColCnx_CA_SP_bolts_spaH;
			Conn.ULColCnx_CA_SP_bolts_spaV = ULColCnx_CA_SP_bolts_spaV;
			Conn.ULColCnx_CA_SP_Leh = ULColCnx_CA_SP_Leh;
			Conn.ULColCnx_CA_SP_Lev = ULColCnx_CA_SP_Lev;
			Conn.ULColCnx_CA_SP_bolts_bolt = ULColCnx_CA_SP_bolts_bolt;
			Conn.ULColCnx_CA_SP_bolts_bolt_HT = ULColCnx_CA_SP_bolts_bolt_HT;
			Conn.ULColCnx_CA_SP_bolts_bolt_VertSlot = ULColCnx_CA_SP_bolts_bolt_VertSlot;
			Conn.ULColCnx_CA_SP_welds_Weld = ULColCnx_CA_SP_welds_Weld;
			Conn.ULColCnx_CA_SP_welds_Weld_D = ULColCnx_CA_SP_welds_Weld_D;
			Conn.ULColCnx_CA_WeldedToBeam = ULColCnx_CA_WeldedToBeam;
			Conn.ULColCnx_CA_BP_bolts_nrow = ULColCnx_CA_BP_bolts_nrow;
			Conn.ULColCnx_CA_BP_bolts_ncol = ULColCnx_CA_BP_bolts_ncol;
			Conn.ULColCnx_CA_BP_bolts_spaH = ULColCnx_CA_BP_bolts_spaH;
			Conn.ULColCnx_CA_BP_bolts_spaV = ULColCnx_CA_BP_bolts_spaV;
			Conn.ULColCnx_CA_BP_Leh = ULColCnx_CA_BP_Leh;
			Conn.ULColCnx_CA_BP_Lev = ULColCnx_CA_BP_Lev;
			Conn.ULColCnx_CA_BP_bolts_bolt = ULColCnx_CA_BP_bolts_bolt;
			Conn.ULColCnx_CA_BP_bolts_bolt_HT = ULColCnx_CA_BP_bolts_bolt_HT;
			Conn.ULColCnx_CA_BP_bolts_bolt_VertSlot = ULColCnx_CA_BP_bolts_bolt_VertSlot;
			Conn.ULColCnx_CA_BP_welds_Weld =ULColCnx_CA_BP_welds_Weld;
			Conn.ULColCnx_CA_BP_welds_Weld_D = ULColCnx_CA_BP_welds_Weld_D;	
			Conn.ULColCnx_CA_SP_L = ULColCnx_CA_SP_L;
			// The UL beam-side weld pair, the last property assignment before spreadsheets are
			// copied.
			Conn.ULBeamCnx_DW_BP_welds_Weld = ULBeamCnx_DW_BP_welds_Weld;
			Conn.ULBeamCnx_DW_BP_welds_Weld_D = ULBeamCnx_DW_BP_welds_Weld_D;

			// Spreadsheets are copied last, after every property assignment. They receive the cast
			// IGPlateBP reference rather than the raw Target, so the same null case described
			// above applies if the cast failed.
			CopySpreadsheetsTo(Conn);
		}

		#endregion
	}
}
