/*
 * Declares the design inputs of the GPlateBP steel connection as public auto-properties, each
 * marked with DescriptorAttribute and grouped by regions for the Upper_Right_Brace and
 * Upper_Left_Brace parts (splice, gusset plate, end detail, clip angle, base plate weld, claw and
 * beam weld). Every property is instance state on the connection object with a plain getter and
 * setter, so it holds exactly what was last assigned. Nothing in these declarations reads, checks
 * or links one property to another, so no call order applies. The UR and UL base plate groups line
 * up member for member with only the prefix changed, and so do the claw groups. Because the class
 * is partial, every property name here must be unique across all declarations of GPlateBP.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework;
using Bentley.Structural.Units;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP, IConnection
    {
        #region Descriptor Parameters for Upper_Right_Brace

        #region Descriptor Parameters for Upper_Right_Brace_Splice 

        /// <summary>
        /// Writing [DescriptorAttribute] names the attribute class in full, which C# treats the
        /// same as [Descriptor]. spaH and spaV are two unrelated auto-properties, so setting one
        /// never changes the other. Nothing here checks that either is positive.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaV { get; set; }
        /// <summary>
        /// Leh and Lev are stored as given, zero or negative included. No rule in these
        /// declarations ties them to the spaH and spaV values above or to the plate thickness.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Lev { get; set; }
        /// <summary>
        /// Thickness-style Quantity for this splice, independent of the Double flag below. Toggling
        /// Double does not alter or rescale it.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URBrace_Splice_t { get; set; }
        /// <summary>
        /// The bolt is named by a free string rather than a typed object, so a misspelled or empty
        /// name is kept without complaint. A string auto-property starts at null until assigned.
        /// </summary>
        [DescriptorAttribute]
        public string URBrace_Splice_Bolts_bolt { get; set; }
        /// <summary>
        /// HoleTypes enum value. Until assigned it holds the enum's zero value, whether or not that
        /// value is a named member.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }
        /// <summary>
        /// Despite the name, VertSlot is typed SlotDirection rather than bool, so it stores a
        /// direction value, starting at the enum's zero value.
        /// </summary>
        [DescriptorAttribute]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Plain bool that starts false. The other splice properties keep their values whichever
        /// way it is set.
        /// </summary>
        [DescriptorAttribute]
        public bool URBrace_Splice_Double { get; set; }
        /// <summary>
        /// Ecc is held apart from Leh and Lev; no value here is computed from the others.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URBrace_Splice_Ecc { get; set; }

        #endregion Descriptor Parameters for Upper_Right_Brace_Splice  

        #region Descriptor Parameters for Upper_Right_Brace_Weld - Gusset Plate to Column 

        /// <summary>
        /// Gusset-to-column connector kind as a GussetConnectorType enum value. It does not clear
        /// or switch the base plate and claw properties that follow, so all of them keep their
        /// values whatever type is chosen.
        /// </summary>
        [DescriptorAttribute]
        public GussetConnectorType URColCnx_ClipType { get; set; }
        /// <summary>
        /// sC is a single Quantity with no link to the splice values above.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sC { get; set; }

        #endregion Descriptor Parameters for Upper_Right_Brace_Weld - Gusset Plate to Column 

        #region Descriptor Parameters for Upper_Right_Brace_Weld - to Base Plate 
        /// <summary>
        /// Opens the base plate group: 17 properties whose names reappear in the UL base plate
        /// group with only the UR/UL prefix changed. A new member added here needs its counterpart
        /// there to keep the two sets alike.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_SP_tp { get; set; }
        [DescriptorAttribute]
        public string URColCnx_SP_Material { get; set; }
        /// <summary>
        /// Row and column counts are plain ints that start at 0 and accept negative values. The
        /// nrow × ncol product is never formed here, so nothing guards against a zero-bolt pattern.
        /// </summary>
        [DescriptorAttribute]
        public int URColCnx_SP_BP_bolts_nrow { get; set; }
        [DescriptorAttribute]
        public int URColCnx_SP_BP_bolts_ncol { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Leh { get; set; }
        /// <summary>
        /// URColCnx_SP_a is a separate Quantity; it is not derived from tp or from the bolt layout.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_SP_a { get; set; }
        [DescriptorAttribute]
        public string URColCnx_SP_BP_bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Each weld is a pair: a string name plus an int property ending in _D. They are set
        /// independently, so changing the weld name leaves the _D value as it was.
        /// </summary>
        [DescriptorAttribute]
        public string URColCnx_SP_SP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int URColCnx_SP_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// Eccentricity for this group, distinct from URBrace_Splice_Ecc and
        /// URColCnx_CA_Eccentricity, which are separate properties with their own values.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// A second weld pair in this group with the DW_BP infix. Its distinct names keep it apart
        /// from the SP_SP pair above, so both sets of values are held at once.
        /// </summary>
        [DescriptorAttribute]
        public string URColCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int URColCnx_DW_BP_welds_Weld_D { get; set; }

        #endregion Descriptor Parameters for Upper_Right_Brace_Weld - to Base Plate 

        #region Descriptor Parameters for Upper_Right_Beam_Claw 

        /// <summary>
        /// Opens the claw group: 30 properties built from an angle name and material, then two
        /// parallel bolt-and-weld sets marked by the SP and BP infixes, each with counts, two
        /// spacings, Leh/Lev, bolt name, hole type, slot direction and a weld pair.
        /// </summary>
        [DescriptorAttribute]
        public string URColCnx_CA_Angle { get; set; }
        [DescriptorAttribute]
        public string URColCnx_CA_Material { get; set; }
        /// <summary>
        /// Bool that starts false. Flipping it leaves the Gage, Leh and Lev values unchanged.
        /// </summary>
        [DescriptorAttribute]
        public bool URColCnx_CA_LongSideOnSupport { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// WeldedToSupport is a ConnectionTypes enum value, not a bool, so it carries one of that
        /// enum's members, starting at the zero value.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_Gage { get; set; }
        /// <summary>
        /// SP bolt counts for the claw. Like every int count in this class they accept any int and
        /// start at 0.
        /// </summary>
        [DescriptorAttribute]
        public int URColCnx_CA_SP_bolts_nrow { get; set; }
        [DescriptorAttribute]
        public int URColCnx_CA_SP_bolts_ncol { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Lev { get; set; }
        [DescriptorAttribute]
        public string URColCnx_CA_SP_bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute]
        public string URColCnx_CA_SP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int URColCnx_CA_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// WeldedToBeam mirrors WeldedToSupport with its own ConnectionTypes value. The two can
        /// differ, and neither clears the bolt or weld properties of its set.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }
        /// <summary>
        /// BP bolt counts are separate from the SP counts above, so the two bolt sets can have
        /// different layouts.
        /// </summary>
        [DescriptorAttribute]
        public int URColCnx_CA_BP_bolts_nrow { get; set; }
        [DescriptorAttribute]
        public int URColCnx_CA_BP_bolts_ncol { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_Lev { get; set; }
        [DescriptorAttribute]
        public string URColCnx_CA_BP_bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute]
        public string URColCnx_CA_BP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int URColCnx_CA_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// SP_L is declared after the BP set but belongs by name to the SP family; where it sits in
        /// the file has no effect on the compiled property.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_L { get; set; }

        #endregion Descriptor Parameters for Upper_Right_Beam_Claw

        #region Descriptor Parameters for Upper_Right_Beam_Weld 

        /// <summary>
        /// Weld pair for the beam side, with the same string-plus-_D shape as the other weld pairs.
        /// The UL group repeats it under the ULBeamCnx prefix.
        /// </summary>
        [DescriptorAttribute]
        public string URBeamCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int URBeamCnx_DW_BP_welds_Weld_D { get; set; }

        #endregion Descriptor Parameters for Upper_Right_Beam_Weld 

        #endregion Descriptor Parameters for Upper_Right_Brace

        #region Descriptor Parameters for Upper_Left_Brace

        #region Descriptor Parameters for Upper_Left_Brace_Gusset Plate 

        #region Gusset Plate Properties 
        /// <summary>
        /// Opens the gusset plate properties: thickness, material and two independent length
        /// Quantities, none computed from another.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_t { get; set; }
        [DescriptorAttribute]
        public string ULBrace_GussetPlate_Material { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_VerLength { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength { get; set; }
        /// <summary>
        /// Reinforcement flag, false at start. The reinforcement thickness, height, length and weld
        /// properties that follow are stored whatever it holds, and setting it false does not reset
        /// them.
        /// </summary>
        [DescriptorAttribute]
        public bool ULBrace_WithReinforcementArea { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_ReinforcementThickness { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_ReinforcementHeight { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_ReinforcementLength { get; set; }
        /// <summary>
        /// Reinforcement weld follows the usual pair shape, a string name with an int _D companion
        /// on the next property.
        /// </summary>
        [DescriptorAttribute]
        public string ULBrace_ReinforcementWeld { get; set; }
        [DescriptorAttribute]
        public int ULBrace_ReinforcementWeldD { get; set; }
        /// <summary>
        /// ULBrace_s is one Quantity with no relation to ULBrace_DC_s or ULBrace_GussetPlate_sC;
        /// all three hold separate values.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_s { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are independent bools. Nothing here makes them exclusive, so
        /// both may be true or both false.
        /// </summary>
        [DescriptorAttribute]
        public bool ULBrace_WithAngles { get; set; }
        [DescriptorAttribute]
        public bool ULBrace_WithPlates { get; set; }
        #endregion Gusset Plate Properties
        /// <summary>
        /// A ConnectionTypes value heads this group. The bolt properties and the weld pair below
        /// coexist with it, so both sets keep their values whichever member is chosen.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }
        [DescriptorAttribute]
        public string ULBrace_DC_Bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// ncol is declared before nrow here while other groups put nrow first. Order of
        /// declaration changes nothing, since each is reached by name.
        /// </summary>
        [DescriptorAttribute]
        public int ULBrace_DC_Bolts_ncol { get; set; }
        [DescriptorAttribute]
        public int ULBrace_DC_Bolts_nrow { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Lev { get; set; }
        /// <summary>
        /// Toe_L and Heel_L are two unrelated Quantity values; no total or difference of them is
        /// kept.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Toe_L { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Heel_L { get; set; }
        [DescriptorAttribute]
        public string ULBrace_DC_Weld { get; set; }
        [DescriptorAttribute]
        public int ULBrace_DC_Weld_D { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_s { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Brace_Gusset Plate

        #region Descriptor Parameters for Upper_Left_Brace_End Detail 

        /// <summary>
        /// End-detail kind as a HollowSectionEndConnectionType value. The tee and plate properties
        /// that follow are all present at once and are not switched on or off by this choice.
        /// </summary>
        [DescriptorAttribute]
        public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }
        /// <summary>
        /// EndTeeConnectorType enum value that starts at zero. It works alongside the tee section
        /// name string and the tee plate thickness Quantity, which are set separately.
        /// </summary>
        [DescriptorAttribute]
        public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        [DescriptorAttribute]
        public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }
        [DescriptorAttribute]
        public string ULBrace_DC_EndTeeSection { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndTeePlateThickness { get; set; }
        [DescriptorAttribute]
        public string ULBrace_DC_EndPlateMaterial { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateThickness { get; set; }
        /// <summary>
        /// End weld pair with the usual string name and int _D companion.
        /// </summary>
        [DescriptorAttribute]
        public string ULBrace_DC_EndWeld { get; set; }
        [DescriptorAttribute]
        public int ULBrace_DC_EndWeld_D { get; set; }
        /// <summary>
        /// Unlike its neighbours, this name has no underscore after the ULBrace prefix; any
        /// reference to it must use the spelling exactly as it stands.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Brace_End Detail

        #region Descriptor Parameters for Upper_Left_Brace_Clip Angle 

        /// <summary>
        /// Clip angle group: angle section and material as strings, then one bolt row count with
        /// one vertical spacing and the usual bolt, hole, slot and edge values.
        /// </summary>
        [DescriptorAttribute]
        public string ULBrace_Claw_Angle { get; set; }
        [DescriptorAttribute]
        public string ULBrace_Claw_Material { get; set; }
        /// <summary>
        /// LSOGus is a bool that starts false; its value is held apart from the gage and edge
        /// distances.
        /// </summary>
        [DescriptorAttribute]
        public bool ULBrace_Claw_LSOGus { get; set; }
        /// <summary>
        /// Only a row count is declared for the clip angle bolts. It starts at 0 and takes any int.
        /// </summary>
        [DescriptorAttribute]
        public int ULBrace_Claw_Bolts_nrow { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Gage { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Bolts_spaV { get; set; }
        [DescriptorAttribute]
        public string ULBrace_Claw_Bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Lev { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Ecc { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Brace_Clip Angle 

        #region Descriptor Parameters for Upper_Left_Brace_Splice 

        /// <summary>
        /// UL splice group, with a material string and both bolt counts ahead of the spacing, edge
        /// and thickness values.
        /// </summary>
        [DescriptorAttribute]
        public string ULBrace_Splice_Material { get; set; }
        /// <summary>
        /// Both counts start at 0 and take any int, negative included.
        /// </summary>
        [DescriptorAttribute]
        public int ULBrace_Splice_Bolts_ncol { get; set; }
        [DescriptorAttribute]
        public int ULBrace_Splice_Bolts_nrow { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Lev { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_t { get; set; }
        [DescriptorAttribute]
        public string ULBrace_Splice_Bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Double is a bool that starts false; t and the bolt values stay as set whichever way it
        /// goes.
        /// </summary>
        [DescriptorAttribute]
        public bool ULBrace_Splice_Double { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Ecc { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Brace_Splice 

        #region Descriptor Parameters for Upper_Left_Brace_Weld - Gusset Plate to Column 

        /// <summary>
        /// Gusset-to-column connector kind for the UL side, set independently of URColCnx_ClipType.
        /// </summary>
        [DescriptorAttribute]
        public GussetConnectorType ULColCnx_ClipType { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sC { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Brace_Weld - Gusset Plate to Column

        #endregion Descriptor Parameters for Upper_Left_Brace

        #region Descriptor Parameters for Upper_Left_Brace_Weld - to Base Plate 
        /// <summary>
        /// This base plate group sits after the Upper_Left_Brace region closes, but #region only
        /// folds code in editors, so the placement changes nothing in the compiled class. Its 17
        /// names match the UR base plate group.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_tp { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_SP_Material { get; set; }
        /// <summary>
        /// Counts start at 0; nothing here keeps them at least 1.
        /// </summary>
        [DescriptorAttribute]
        public int ULColCnx_SP_BP_bolts_nrow { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_SP_BP_bolts_ncol { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_a { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_SP_BP_bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_SP_SP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_SP_SP_welds_Weld_D { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// DW_BP weld pair held alongside the SP_SP pair, both stored at once.
        /// </summary>
        [DescriptorAttribute]
        public string ULColCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_DW_BP_welds_Weld_D { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Brace_Weld - to Base Plate 

        #region Descriptor Parameters for Upper_Left_Beam_Claw 

        /// <summary>
        /// UL claw group, matching the UR claw group property for property: 30 members, SP and BP
        /// sets included.
        /// </summary>
        [DescriptorAttribute]
        public string ULColCnx_CA_Angle { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_CA_Material { get; set; }
        [DescriptorAttribute]
        public bool ULColCnx_CA_LongSideOnSupport { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_Eccentricity { get; set; }
        [DescriptorAttribute]
        public ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_Gage { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_CA_SP_bolts_nrow { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_CA_SP_bolts_ncol { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Lev { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_CA_SP_bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_CA_SP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_CA_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// ConnectionTypes value for the beam side, independent of ULColCnx_CA_WeldedToSupport.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_CA_BP_bolts_nrow { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_CA_BP_bolts_ncol { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Lev { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_CA_BP_bolts_bolt { get; set; }
        [DescriptorAttribute]
        public HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute]
        public SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute]
        public string ULColCnx_CA_BP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int ULColCnx_CA_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// SP_L closes the group after the BP set, as on the UR side.
        /// </summary>
        [DescriptorAttribute]
        public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_L { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Beam_Claw

        #region Descriptor Parameters for Upper_Left_Beam_Weld 

        /// <summary>
        /// UL beam weld pair, the counterpart of the URBeamCnx weld pair, with its own separate
        /// values.
        /// </summary>
        [DescriptorAttribute]
        public string ULBeamCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute]
        public int ULBeamCnx_DW_BP_welds_Weld_D { get; set; }

        #endregion Descriptor Parameters for Upper_Left_Beam_Weld 
    }
}
