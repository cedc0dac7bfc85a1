/*
 * Stores the settings of one joint as plain read-write properties: joint-wide switches, the
 * column, a left and a right beam with their connector choices, and four brace positions
 * (UpperLeft, UpperRight, LowerLeft, LowerRight). Each brace position has brace end connection,
 * gusset plate, and separate beam-side and column-side connector groups. Apart from DesignTag,
 * every member is an auto-property with no initializer, no check and no side effect. A value is
 * therefore read back exactly as it was set, and setting one member never changes another. Groups
 * for the same role on different sides share member names after the prefix and share member types,
 * so code for one side can be repeated for another by swapping the prefix.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The design data of a gusset joint of a column, beams and up to four braces, as its connection assigns and reads it.
    /// </summary>
    public partial class GussetBeamBracesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Overrides the base member with a constant. Every instance returns the same empty string,
        /// never null, whatever its other properties hold, and changing any setting below leaves it
        /// as it is.
        /// </summary>
        public override string DesignTag => string.Empty;

        /// <summary>
        /// Joint-wide switch. Like every bool here it is declared with no initializer, so it reads
        /// false until something assigns it. Its setter stores the value and touches nothing else,
        /// so turning it on or off does not move or reset any beam data.
        /// </summary>
        public bool AlignBeams { get; set; }

        /// <summary>
        /// The column is described only by ColumnMaterial, ColumnOrientation and ColumnSection.
        /// Beams, braces, plates and angles each carry their own Material and Section properties,
        /// so assigning ColumnMaterial does not pass to any of them, and each one has to be set on
        /// its own.
        /// </summary>
        public Material ColumnMaterial { get; set; }

        /// <summary>
        /// Holds a SupportOrientation value exactly as given. The accessors do not relate it to the
        /// beam or brace positions, so a change here leaves every Left, Right, Upper and Lower
        /// group as it was.
        /// </summary>
        public SupportOrientation ColumnOrientation { get; set; }

        public Section ColumnSection { get; set; }

        /// <summary>
        /// Plain bool that is false until set. It is stored apart from AlignBeams and HasRestraint,
        /// so any of the eight combinations of these three switches can be held.
        /// </summary>
        public bool Continuous { get; set; }

        /// <summary>
        /// Presence flag for the LeftBeam and LeftConnector groups. The setter neither fills in nor
        /// clears those groups. A false flag with left-beam values still stored can be held, and so
        /// can a true flag with every left value at its default. The flag alone therefore does not
        /// tell whether the group holds usable data.
        /// </summary>
        public bool HasLeftBeam { get; set; }

        /// <summary>
        /// One of four brace presence flags, one per position, stored apart from each other. Any
        /// set of positions can be on: for example, UpperRight and LowerLeft true with the other
        /// two false is a state these accessors accept. Turning a flag off keeps every value of
        /// that brace's group in place.
        /// </summary>
        public bool HasLowerLeftBrace { get; set; }

        public bool HasLowerRightBrace { get; set; }

        /// <summary>
        /// Bool stored with no link to the beam or brace flags. Setting it true does not require,
        /// or change, any Has flag.
        /// </summary>
        public bool HasRestraint { get; set; }

        /// <summary>
        /// Counterpart of HasLeftBeam for the RightBeam and RightConnector groups. The two beam
        /// flags are independent, so a joint with only a right beam, only a left beam, both or
        /// neither can be stored.
        /// </summary>
        public bool HasRightBeam { get; set; }

        public bool HasUpperLeftBrace { get; set; }

        public bool HasUpperRightBrace { get; set; }

        /// <summary>
        /// First of the four coped values of the left beam: LeftBeamCopedcb, ct, dc1 and dc2. They
        /// are doubles with no range check, reading 0.0 unless assigned. Negative numbers, NaN and
        /// infinity are all stored as given, so any limit on them must be kept by the code that
        /// assigns or reads them.
        /// </summary>
        public double LeftBeamCopedcb { get; set; }

        public double LeftBeamCopedct { get; set; }

        public double LeftBeamCopeddc1 { get; set; }

        public double LeftBeamCopeddc2 { get; set; }

        /// <summary>
        /// RightBeamFlangePosition and SupportingMemberFlangePosition use the same
        /// BuiltUpIFlangePosition type, but they are separate properties. Setting this one does not
        /// bring either of the others into line.
        /// </summary>
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        public Material LeftBeamMaterial { get; set; }

        /// <summary>
        /// The left beam's section is stored apart from the column's. Reading it before it is
        /// assigned gives the default value of the Section type.
        /// </summary>
        public Section LeftBeamSection { get; set; }

        /// <summary>
        /// Left beam set-back, a double that reads 0.0 until set. It is a different value from the
        /// set-backs held under each brace prefix and from the gusset plate set-backs, and none of
        /// them is computed from another in this class.
        /// </summary>
        public double LeftBeamSetback { get; set; }

        /// <summary>
        /// Start of the left clip-angle connector. Its bolting comes in two sets of the same shape,
        /// one with the Beam infix and one with Support: Bolt, HoleType, LeH, LeV, Ncol, Nrow,
        /// SpaH, SpaV, VertSlot, Weld and WeldD. The two sets are stored apart, so editing the beam
        /// side never updates the support side.
        /// </summary>
        public Bolt LeftConnectorClipAnglesBeamBolt { get; set; }

        public HoleTypes LeftConnectorClipAnglesBeamHoleType { get; set; }

        public double LeftConnectorClipAnglesBeamLeH { get; set; }

        public double LeftConnectorClipAnglesBeamLeV { get; set; }

        /// <summary>
        /// Ncol and Nrow are ints, so they hold whole counts only. Assigning a computed double
        /// needs an explicit cast, which truncates toward zero: (int)3.7 gives 3 and (int)-0.5
        /// gives 0. Zero and negative counts are stored without complaint.
        /// </summary>
        public int LeftConnectorClipAnglesBeamNcol { get; set; }

        public int LeftConnectorClipAnglesBeamNrow { get; set; }

        public double LeftConnectorClipAnglesBeamSpaH { get; set; }

        public double LeftConnectorClipAnglesBeamSpaV { get; set; }

        /// <summary>
        /// SlotDirection for the beam-side holes. It is held apart from the hole type, so changing
        /// the hole type does not reset it.
        /// </summary>
        public SlotDirection LeftConnectorClipAnglesBeamVertSlot { get; set; }

        /// <summary>
        /// Weld and WeldD come as a pair: the weld itself as a Weld value, and WeldD as an int that
        /// cannot hold a fraction. The same pair is repeated for each clip-angle side, each single
        /// plate, the directly welded brace ends, the bolted brace end and the reinforcement.
        /// </summary>
        public Weld LeftConnectorClipAnglesBeamWeld { get; set; }

        public int LeftConnectorClipAnglesBeamWeldD { get; set; }

        /// <summary>
        /// Eccentricity, Gage, Length, LongSideOnSupport, Material and Section carry no Beam or
        /// Support infix. There is one value each, shared by both bolting sets of the left clip
        /// angles.
        /// </summary>
        public double LeftConnectorClipAnglesEccentricity { get; set; }

        public double LeftConnectorClipAnglesGage { get; set; }

        public double LeftConnectorClipAnglesLength { get; set; }

        public bool LeftConnectorClipAnglesLongSideOnSupport { get; set; }

        public Material LeftConnectorClipAnglesMaterial { get; set; }

        public Section LeftConnectorClipAnglesSection { get; set; }

        /// <summary>
        /// The support-side bolt is its own property and is not copied from
        /// LeftConnectorClipAnglesBeamBolt. The two legs can therefore hold different bolts, and an
        /// unassigned support bolt keeps the Bolt type's default even when the beam-side bolt is
        /// set.
        /// </summary>
        public Bolt LeftConnectorClipAnglesSupportBolt { get; set; }

        public HoleTypes LeftConnectorClipAnglesSupportHoleType { get; set; }

        public double LeftConnectorClipAnglesSupportLeH { get; set; }

        public double LeftConnectorClipAnglesSupportLeV { get; set; }

        public int LeftConnectorClipAnglesSupportNcol { get; set; }

        public int LeftConnectorClipAnglesSupportNrow { get; set; }

        public double LeftConnectorClipAnglesSupportSpaH { get; set; }

        public double LeftConnectorClipAnglesSupportSpaV { get; set; }

        public SlotDirection LeftConnectorClipAnglesSupportVertSlot { get; set; }

        public Weld LeftConnectorClipAnglesSupportWeld { get; set; }

        public int LeftConnectorClipAnglesSupportWeldD { get; set; }

        /// <summary>
        /// Start of the left single-plate connector. Unlike the clip angles it has only a beam-side
        /// bolt set plus a support weld, with its own Material and Eccentricity separate from the
        /// clip-angle ones. The plate has no Section property.
        /// </summary>
        public Bolt LeftConnectorSinglePlateBeamBolt { get; set; }

        public HoleTypes LeftConnectorSinglePlateBeamHoleType { get; set; }

        public double LeftConnectorSinglePlateBeamLeH { get; set; }

        public double LeftConnectorSinglePlateBeamLeV { get; set; }

        public int LeftConnectorSinglePlateBeamNcol { get; set; }

        public int LeftConnectorSinglePlateBeamNrow { get; set; }

        public double LeftConnectorSinglePlateBeamSpaH { get; set; }

        public double LeftConnectorSinglePlateBeamSpaV { get; set; }

        public SlotDirection LeftConnectorSinglePlateBeamVertSlot { get; set; }

        public double LeftConnectorSinglePlateEccentricity { get; set; }

        public Material LeftConnectorSinglePlateMaterial { get; set; }

        public Weld LeftConnectorSinglePlateSupportWeld { get; set; }

        public int LeftConnectorSinglePlateSupportWeldD { get; set; }

        /// <summary>
        /// LeftConnectorSinglePlatea and LeftConnectorSinglePlatetp are unchecked doubles that read
        /// 0.0 until assigned.
        /// </summary>
        public double LeftConnectorSinglePlatea { get; set; }

        public double LeftConnectorSinglePlatetp { get; set; }

        /// <summary>
        /// Selects among the connector kinds for the left beam. The clip-angle and single-plate
        /// groups are stored at the same time, and changing this value does not clear the group
        /// that is not chosen. After switching to a single plate and back, the earlier clip-angle
        /// values are still there.
        /// </summary>
        public GussetConnectorType LeftConnectorType { get; set; }

        /// <summary>
        /// LeftConnectorWeldedToBeam and LeftConnectorWeldedToSupport are ConnectionTypes values
        /// stored apart from the connector kind. The accessors do not check them against
        /// LeftConnectorType.
        /// </summary>
        public ConnectionTypes LeftConnectorWeldedToBeam { get; set; }

        public ConnectionTypes LeftConnectorWeldedToSupport { get; set; }

        /// <summary>
        /// Start of the LowerLeft brace group, which holds claw-angle, directly bolted, directly
        /// welded and splice-plate end sets side by side. The claw-angle set has Nrow and SpaH but
        /// no Ncol or SpaV, unlike the other bolt groups in this class.
        /// </summary>
        public Bolt LowerLeftBraceClawAnglesBolt { get; set; }

        public double LowerLeftBraceClawAnglesEccentricity { get; set; }

        public double LowerLeftBraceClawAnglesGage { get; set; }

        /// <summary>
        /// Brace groups name the hole type with the HT suffix where the connectors use HoleType;
        /// both hold a HoleTypes value.
        /// </summary>
        public HoleTypes LowerLeftBraceClawAnglesHT { get; set; }

        public double LowerLeftBraceClawAnglesLeH { get; set; }

        public double LowerLeftBraceClawAnglesLeV { get; set; }

        /// <summary>
        /// This claw-angle LongSideOverGusset is a different property from
        /// LowerLeftBraceLongSideOverGusset. Both are bools, and setting one leaves the other as it
        /// was.
        /// </summary>
        public bool LowerLeftBraceClawAnglesLongSideOverGusset { get; set; }

        public Material LowerLeftBraceClawAnglesMaterial { get; set; }

        public int LowerLeftBraceClawAnglesNrow { get; set; }

        /// <summary>
        /// The claw-angle section is held apart from LowerLeftBraceSection, so the brace and its
        /// angles can be given different sections.
        /// </summary>
        public Section LowerLeftBraceClawAnglesSection { get; set; }

        public double LowerLeftBraceClawAnglesSpaH { get; set; }

        public SlotDirection LowerLeftBraceClawAnglesVertSlot { get; set; }

        /// <summary>
        /// Start of the directly bolted set. It holds a bolt grid of the usual shape plus end-plate
        /// and end-tee values, and every one of them is kept whichever end connection type is
        /// chosen.
        /// </summary>
        public Bolt LowerLeftBraceDirectlyBoltedBolt { get; set; }

        /// <summary>
        /// HollowSectionEndConnectionType choosing the end detail. The end-plate fields and the
        /// end-tee fields are stored side by side, and changing this value neither clears nor
        /// resets either set.
        /// </summary>
        public HollowSectionEndConnectionType LowerLeftBraceDirectlyBoltedEndConnectionType { get; set; }

        public Material LowerLeftBraceDirectlyBoltedEndPlateMaterial { get; set; }

        public double LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// End-plate thickness and slotted weld length are doubles that read 0.0 until set. The end
        /// tee has its own plate thickness, so the two thicknesses never share a value.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndPlateThickness { get; set; }

        public Material LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial { get; set; }

        /// <summary>
        /// EndTeeConnectorType for the end tee, which also has its own Material and Section. These
        /// are independent of the brace's material and the gusset's material.
        /// </summary>
        public EndTeeConnectorType LowerLeftBraceDirectlyBoltedEndTeeConnectorType { get; set; }

        public double LowerLeftBraceDirectlyBoltedEndTeePlateThickness { get; set; }

        public Section LowerLeftBraceDirectlyBoltedEndTeeSection { get; set; }

        public Weld LowerLeftBraceDirectlyBoltedEndWeld { get; set; }

        public int LowerLeftBraceDirectlyBoltedEndWeldD { get; set; }

        public HoleTypes LowerLeftBraceDirectlyBoltedHT { get; set; }

        public double LowerLeftBraceDirectlyBoltedLeH { get; set; }

        public double LowerLeftBraceDirectlyBoltedLeV { get; set; }

        public int LowerLeftBraceDirectlyBoltedNcol { get; set; }

        public int LowerLeftBraceDirectlyBoltedNrow { get; set; }

        public double LowerLeftBraceDirectlyBoltedSpaH { get; set; }

        public double LowerLeftBraceDirectlyBoltedSpaV { get; set; }

        public SlotDirection LowerLeftBraceDirectlyBoltedVertSlot { get; set; }

        /// <summary>
        /// Directly welded end: a ConnectionTypes value, an int D, the doubles HeelL and ToeL, and
        /// a Weld. These sit beside the claw-angle, bolted and splice sets, and choosing one kind
        /// writes nothing into the others.
        /// </summary>
        public ConnectionTypes LowerLeftBraceDirectlyWelded { get; set; }

        public int LowerLeftBraceDirectlyWeldedD { get; set; }

        /// <summary>
        /// HeelL and ToeL are separate doubles with no rule tying them together. For example, HeelL
        /// 4.0 with ToeL 0.0 is stored as given, and their sum is not kept anywhere.
        /// </summary>
        public double LowerLeftBraceDirectlyWeldedHeelL { get; set; }

        public double LowerLeftBraceDirectlyWeldedToeL { get; set; }

        public Weld LowerLeftBraceDirectlyWeldedWeld { get; set; }

        /// <summary>
        /// LowerLeftBraceDouble and LowerLeftBraceSplicePlatesDouble are distinct bools. Setting
        /// one does not set the other.
        /// </summary>
        public bool LowerLeftBraceDouble { get; set; }

        /// <summary>
        /// Start of the LowerLeft gusset plate: HorLength, L1, L2, Le, Material, two set-backs,
        /// VerLength and t. The accessors do not derive HorLength or VerLength from L1, L2 or the
        /// set-backs. If these values are meant to agree, the code that assigns them has to keep
        /// them in agreement.
        /// </summary>
        public double LowerLeftBraceGussetPlateHorLength { get; set; }

        public double LowerLeftBraceGussetPlateL1 { get; set; }

        public double LowerLeftBraceGussetPlateL2 { get; set; }

        public double LowerLeftBraceGussetPlateLe { get; set; }

        public Material LowerLeftBraceGussetPlateMaterial { get; set; }

        /// <summary>
        /// SetBackToBeam and SetBackToColumn belong to the gusset plate. The LowerLeft position
        /// holds two more set-backs, LowerLeftBraceSetBack and LowerLeftDirectlyWeldedSetBack, and
        /// the left beam has LeftBeamSetback; all of these are stored independently.
        /// </summary>
        public double LowerLeftBraceGussetPlateSetBackToBeam { get; set; }

        public double LowerLeftBraceGussetPlateSetBackToColumn { get; set; }

        public double LowerLeftBraceGussetPlateVerLength { get; set; }

        /// <summary>
        /// The gusset plate's t is a double distinct from the splice-plate T and from the
        /// reinforcement thickness. The different casing of the names marks separate properties.
        /// </summary>
        public double LowerLeftBraceGussetPlatet { get; set; }

        /// <summary>
        /// LowerLeftBraceInvert is a bool stored on its own. Setting it does not swap or negate
        /// WpX, WpY or the slope angle.
        /// </summary>
        public bool LowerLeftBraceInvert { get; set; }

        /// <summary>
        /// Brace length is a double that reads 0.0 until set and is not checked, so zero is stored
        /// like any other value.
        /// </summary>
        public double LowerLeftBraceLength { get; set; }

        public bool LowerLeftBraceLongSideOverGusset { get; set; }

        public Material LowerLeftBraceMaterial { get; set; }

        /// <summary>
        /// LowerLeftBraceOSLonBeamSide is kept as given. The accessors link it to neither
        /// LongSideOverGusset flag.
        /// </summary>
        public bool LowerLeftBraceOSLonBeamSide { get; set; }

        /// <summary>
        /// Reinforcement height, length, thickness and a Weld with its int WeldD form one set,
        /// alongside LowerLeftBraceWithReinforcementArea. Clearing that flag keeps the numbers, so
        /// they come back unchanged if the flag is set again.
        /// </summary>
        public double LowerLeftBraceReinforcementHeight { get; set; }

        public double LowerLeftBraceReinforcementLength { get; set; }

        public double LowerLeftBraceReinforcementThickness { get; set; }

        public Weld LowerLeftBraceReinforcementWeld { get; set; }

        public int LowerLeftBraceReinforcementWeldD { get; set; }

        /// <summary>
        /// Rotation is held as a BraceRotationAngle value, while the slope angle is a plain double.
        /// Neither is computed from the other in this class.
        /// </summary>
        public BraceRotationAngle LowerLeftBraceRotationAngle { get; set; }

        public Section LowerLeftBraceSection { get; set; }

        public double LowerLeftBraceSetBack { get; set; }

        /// <summary>
        /// Slope angle as a double with no range check. It reads 0.0 until set, and values such as
        /// -30 or 400 are stored as they come.
        /// </summary>
        public double LowerLeftBraceSlopeAngle { get; set; }

        /// <summary>
        /// Start of the splice-plate set, for the LowerLeft brace only. It holds a bolt grid of the
        /// usual shape along with a Double flag, Eccentricity, HT, Material, T and VertSlot.
        /// </summary>
        public Bolt LowerLeftBraceSplicePlatesBolt { get; set; }

        public bool LowerLeftBraceSplicePlatesDouble { get; set; }

        public double LowerLeftBraceSplicePlatesEccentricity { get; set; }

        public HoleTypes LowerLeftBraceSplicePlatesHT { get; set; }

        public double LowerLeftBraceSplicePlatesLeH { get; set; }

        public double LowerLeftBraceSplicePlatesLeV { get; set; }

        public Material LowerLeftBraceSplicePlatesMaterial { get; set; }

        /// <summary>
        /// The splice-plate Ncol and Nrow are ints, like the connector counts. The claw-angle set,
        /// by contrast, has only an Nrow.
        /// </summary>
        public int LowerLeftBraceSplicePlatesNcol { get; set; }

        public int LowerLeftBraceSplicePlatesNrow { get; set; }

        public double LowerLeftBraceSplicePlatesSpaH { get; set; }

        public double LowerLeftBraceSplicePlatesSpaV { get; set; }

        public double LowerLeftBraceSplicePlatesT { get; set; }

        public SlotDirection LowerLeftBraceSplicePlatesVertSlot { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two independent bools, not a single choice. All four
        /// combinations of them can be stored, including both true.
        /// </summary>
        public bool LowerLeftBraceWithAngles { get; set; }

        public bool LowerLeftBraceWithPlates { get; set; }

        public bool LowerLeftBraceWithReinforcementArea { get; set; }

        /// <summary>
        /// WpX and WpY are separate doubles that read 0.0 until set. A point never assigned
        /// therefore reads as (0.0, 0.0), which cannot be told apart from one set to zero.
        /// </summary>
        public double LowerLeftBraceWpX { get; set; }

        public double LowerLeftBraceWpY { get; set; }

        /// <summary>
        /// LowerLeftBracedV is an unchecked double, distinct from the int D of the directly welded
        /// set.
        /// </summary>
        public double LowerLeftBracedV { get; set; }

        /// <summary>
        /// Start of the LowerLeft connector on the beam side, holding clip-angle, single-plate and
        /// directly welded sets. Compared with LeftConnector it adds DirectlyWeldedBeamWeld with
        /// its size. It also names its weld choices ClipAnglesWeldedToBeam and
        /// ConnectorWeldedToSupport, so code written against the beam connectors' suffixes does not
        /// carry over unchanged.
        /// </summary>
        public Bolt LowerLeftConnectorBeamClipAnglesBeamBolt { get; set; }

        public HoleTypes LowerLeftConnectorBeamClipAnglesBeamHoleType { get; set; }

        public double LowerLeftConnectorBeamClipAnglesBeamLeH { get; set; }

        public double LowerLeftConnectorBeamClipAnglesBeamLeV { get; set; }

        public int LowerLeftConnectorBeamClipAnglesBeamNcol { get; set; }

        public int LowerLeftConnectorBeamClipAnglesBeamNrow { get; set; }

        public double LowerLeftConnectorBeamClipAnglesBeamSpaH { get; set; }

        public double LowerLeftConnectorBeamClipAnglesBeamSpaV { get; set; }

        public SlotDirection LowerLeftConnectorBeamClipAnglesBeamVertSlot { get; set; }

        public Weld LowerLeftConnectorBeamClipAnglesBeamWeld { get; set; }

        public int LowerLeftConnectorBeamClipAnglesBeamWeldD { get; set; }

        /// <summary>
        /// Eccentricity, Gage, Length, LongSideOnSupport, Material and Section serve both bolting
        /// sides of this clip-angle pair, as they do in the beam connectors.
        /// </summary>
        public double LowerLeftConnectorBeamClipAnglesEccentricity { get; set; }

        public double LowerLeftConnectorBeamClipAnglesGage { get; set; }

        public double LowerLeftConnectorBeamClipAnglesLength { get; set; }

        public bool LowerLeftConnectorBeamClipAnglesLongSideOnSupport { get; set; }

        public Material LowerLeftConnectorBeamClipAnglesMaterial { get; set; }

        public Section LowerLeftConnectorBeamClipAnglesSection { get; set; }

        public Bolt LowerLeftConnectorBeamClipAnglesSupportBolt { get; set; }

        public HoleTypes LowerLeftConnectorBeamClipAnglesSupportHoleType { get; set; }

        public double LowerLeftConnectorBeamClipAnglesSupportLeH { get; set; }

        public double LowerLeftConnectorBeamClipAnglesSupportLeV { get; set; }

        public int LowerLeftConnectorBeamClipAnglesSupportNcol { get; set; }

        public int LowerLeftConnectorBeamClipAnglesSupportNrow { get; set; }

        public double LowerLeftConnectorBeamClipAnglesSupportSpaH { get; set; }

        public double LowerLeftConnectorBeamClipAnglesSupportSpaV { get; set; }

        public SlotDirection LowerLeftConnectorBeamClipAnglesSupportVertSlot { get; set; }

        public Weld LowerLeftConnectorBeamClipAnglesSupportWeld { get; set; }

        public int LowerLeftConnectorBeamClipAnglesSupportWeldD { get; set; }

        /// <summary>
        /// Both ConnectionTypes values of this connector are stored independently of
        /// LowerLeftConnectorBeamType. Setting the type does not change them.
        /// </summary>
        public ConnectionTypes LowerLeftConnectorBeamClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes LowerLeftConnectorBeamConnectorWeldedToSupport { get; set; }

        /// <summary>
        /// The directly welded set of this connector is only a Weld and its int size; it has no
        /// bolt group.
        /// </summary>
        public Weld LowerLeftConnectorBeamDirectlyWeldedBeamWeld { get; set; }

        public int LowerLeftConnectorBeamDirectlyWeldedBeamWeldD { get; set; }

        public Bolt LowerLeftConnectorBeamSinglePlateBeamBolt { get; set; }

        public HoleTypes LowerLeftConnectorBeamSinglePlateBeamHoleType { get; set; }

        public double LowerLeftConnectorBeamSinglePlateBeamLeH { get; set; }

        public double LowerLeftConnectorBeamSinglePlateBeamLeV { get; set; }

        public int LowerLeftConnectorBeamSinglePlateBeamNcol { get; set; }

        public int LowerLeftConnectorBeamSinglePlateBeamNrow { get; set; }

        public double LowerLeftConnectorBeamSinglePlateBeamSpaH { get; set; }

        public double LowerLeftConnectorBeamSinglePlateBeamSpaV { get; set; }

        public SlotDirection LowerLeftConnectorBeamSinglePlateBeamVertSlot { get; set; }

        /// <summary>
        /// The single plate here has its own Eccentricity and Material, separate from the
        /// clip-angle values, and its a and tp doubles read 0.0 until set.
        /// </summary>
        public double LowerLeftConnectorBeamSinglePlateEccentricity { get; set; }

        public Material LowerLeftConnectorBeamSinglePlateMaterial { get; set; }

        public Weld LowerLeftConnectorBeamSinglePlateSupportWeld { get; set; }

        public int LowerLeftConnectorBeamSinglePlateSupportWeldD { get; set; }

        public double LowerLeftConnectorBeamSinglePlatea { get; set; }

        public double LowerLeftConnectorBeamSinglePlatetp { get; set; }

        /// <summary>
        /// Connector kind for the LowerLeft beam side. As with LeftConnectorType, all three sets
        /// stay stored whatever is chosen.
        /// </summary>
        public GussetConnectorType LowerLeftConnectorBeamType { get; set; }

        /// <summary>
        /// Start of the LowerLeft connector on the column side. It repeats the beam-side connector
        /// member for member, with Column in place of Beam in the prefix, and the two groups share
        /// no values.
        /// </summary>
        public Bolt LowerLeftConnectorColumnClipAnglesBeamBolt { get; set; }

        public HoleTypes LowerLeftConnectorColumnClipAnglesBeamHoleType { get; set; }

        public double LowerLeftConnectorColumnClipAnglesBeamLeH { get; set; }

        public double LowerLeftConnectorColumnClipAnglesBeamLeV { get; set; }

        public int LowerLeftConnectorColumnClipAnglesBeamNcol { get; set; }

        public int LowerLeftConnectorColumnClipAnglesBeamNrow { get; set; }

        public double LowerLeftConnectorColumnClipAnglesBeamSpaH { get; set; }

        public double LowerLeftConnectorColumnClipAnglesBeamSpaV { get; set; }

        public SlotDirection LowerLeftConnectorColumnClipAnglesBeamVertSlot { get; set; }

        public Weld LowerLeftConnectorColumnClipAnglesBeamWeld { get; set; }

        public int LowerLeftConnectorColumnClipAnglesBeamWeldD { get; set; }

        public double LowerLeftConnectorColumnClipAnglesEccentricity { get; set; }

        public double LowerLeftConnectorColumnClipAnglesGage { get; set; }

        public double LowerLeftConnectorColumnClipAnglesLength { get; set; }

        public bool LowerLeftConnectorColumnClipAnglesLongSideOnSupport { get; set; }

        public Material LowerLeftConnectorColumnClipAnglesMaterial { get; set; }

        public Section LowerLeftConnectorColumnClipAnglesSection { get; set; }

        public Bolt LowerLeftConnectorColumnClipAnglesSupportBolt { get; set; }

        public HoleTypes LowerLeftConnectorColumnClipAnglesSupportHoleType { get; set; }

        public double LowerLeftConnectorColumnClipAnglesSupportLeH { get; set; }

        public double LowerLeftConnectorColumnClipAnglesSupportLeV { get; set; }

        public int LowerLeftConnectorColumnClipAnglesSupportNcol { get; set; }

        public int LowerLeftConnectorColumnClipAnglesSupportNrow { get; set; }

        public double LowerLeftConnectorColumnClipAnglesSupportSpaH { get; set; }

        public double LowerLeftConnectorColumnClipAnglesSupportSpaV { get; set; }

        public SlotDirection LowerLeftConnectorColumnClipAnglesSupportVertSlot { get; set; }

        public Weld LowerLeftConnectorColumnClipAnglesSupportWeld { get; set; }

        public int LowerLeftConnectorColumnClipAnglesSupportWeldD { get; set; }

        public ConnectionTypes LowerLeftConnectorColumnClipAnglesWeldedToBeam { get; set; }

        /// <summary>
        /// The column-side weld choice is its own value and is not mirrored from
        /// LowerLeftConnectorBeamConnectorWeldedToSupport.
        /// </summary>
        public ConnectionTypes LowerLeftConnectorColumnConnectorWeldedToSupport { get; set; }

        public Weld LowerLeftConnectorColumnDirectlyWeldedBeamWeld { get; set; }

        public int LowerLeftConnectorColumnDirectlyWeldedBeamWeldD { get; set; }

        public Bolt LowerLeftConnectorColumnSinglePlateBeamBolt { get; set; }

        public HoleTypes LowerLeftConnectorColumnSinglePlateBeamHoleType { get; set; }

        public double LowerLeftConnectorColumnSinglePlateBeamLeH { get; set; }

        public double LowerLeftConnectorColumnSinglePlateBeamLeV { get; set; }

        public int LowerLeftConnectorColumnSinglePlateBeamNcol { get; set; }

        public int LowerLeftConnectorColumnSinglePlateBeamNrow { get; set; }

        public double LowerLeftConnectorColumnSinglePlateBeamSpaH { get; set; }

        public double LowerLeftConnectorColumnSinglePlateBeamSpaV { get; set; }

        public SlotDirection LowerLeftConnectorColumnSinglePlateBeamVertSlot { get; set; }

        public double LowerLeftConnectorColumnSinglePlateEccentricity { get; set; }

        public Material LowerLeftConnectorColumnSinglePlateMaterial { get; set; }

        public Weld LowerLeftConnectorColumnSinglePlateSupportWeld { get; set; }

        public int LowerLeftConnectorColumnSinglePlateSupportWeldD { get; set; }

        public double LowerLeftConnectorColumnSinglePlatea { get; set; }

        public double LowerLeftConnectorColumnSinglePlatetp { get; set; }

        /// <summary>
        /// Connector kind on the column side, set apart from LowerLeftConnectorBeamType. The two
        /// sides of one gusset can hold different kinds.
        /// </summary>
        public GussetConnectorType LowerLeftConnectorColumnType { get; set; }

        /// <summary>
        /// This set-back has the LowerLeft prefix but neither Brace nor Connector in its name. It
        /// is a separate double from LowerLeftBraceSetBack and from the gusset plate set-backs.
        /// </summary>
        public double LowerLeftDirectlyWeldedSetBack { get; set; }

        /// <summary>
        /// Start of the LowerRight brace group. Up to LowerRightDirectlyWeldedSetBack it has the
        /// same members, types and order as the LowerLeft group, with LowerRight in the prefix. A
        /// member declared for one position is not present in the others unless it is declared
        /// there too.
        /// </summary>
        public Bolt LowerRightBraceClawAnglesBolt { get; set; }

        public double LowerRightBraceClawAnglesEccentricity { get; set; }

        public double LowerRightBraceClawAnglesGage { get; set; }

        public HoleTypes LowerRightBraceClawAnglesHT { get; set; }

        public double LowerRightBraceClawAnglesLeH { get; set; }

        public double LowerRightBraceClawAnglesLeV { get; set; }

        public bool LowerRightBraceClawAnglesLongSideOverGusset { get; set; }

        public Material LowerRightBraceClawAnglesMaterial { get; set; }

        public int LowerRightBraceClawAnglesNrow { get; set; }

        public Section LowerRightBraceClawAnglesSection { get; set; }

        public double LowerRightBraceClawAnglesSpaH { get; set; }

        public SlotDirection LowerRightBraceClawAnglesVertSlot { get; set; }

        public Bolt LowerRightBraceDirectlyBoltedBolt { get; set; }

        /// <summary>
        /// As on the LowerLeft side, the end-plate and end-tee values are both kept whatever end
        /// connection type is chosen.
        /// </summary>
        public HollowSectionEndConnectionType LowerRightBraceDirectlyBoltedEndConnectionType { get; set; }

        public Material LowerRightBraceDirectlyBoltedEndPlateMaterial { get; set; }

        public double LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        public double LowerRightBraceDirectlyBoltedEndPlateThickness { get; set; }

        public Material LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial { get; set; }

        public EndTeeConnectorType LowerRightBraceDirectlyBoltedEndTeeConnectorType { get; set; }

        public double LowerRightBraceDirectlyBoltedEndTeePlateThickness { get; set; }

        public Section LowerRightBraceDirectlyBoltedEndTeeSection { get; set; }

        public Weld LowerRightBraceDirectlyBoltedEndWeld { get; set; }

        public int LowerRightBraceDirectlyBoltedEndWeldD { get; set; }

        public HoleTypes LowerRightBraceDirectlyBoltedHT { get; set; }

        public double LowerRightBraceDirectlyBoltedLeH { get; set; }

        public double LowerRightBraceDirectlyBoltedLeV { get; set; }

        public int LowerRightBraceDirectlyBoltedNcol { get; set; }

        public int LowerRightBraceDirectlyBoltedNrow { get; set; }

        public double LowerRightBraceDirectlyBoltedSpaH { get; set; }

        public double LowerRightBraceDirectlyBoltedSpaV { get; set; }

        public SlotDirection LowerRightBraceDirectlyBoltedVertSlot { get; set; }

        public ConnectionTypes LowerRightBraceDirectlyWelded { get; set; }

        public int LowerRightBraceDirectlyWeldedD { get; set; }

        public double LowerRightBraceDirectlyWeldedHeelL { get; set; }

        public double LowerRightBraceDirectlyWeldedToeL { get; set; }

        public Weld LowerRightBraceDirectlyWeldedWeld { get; set; }

        /// <summary>
        /// Per-position values are not shared: setting LowerRightBraceDouble changes neither
        /// LowerLeftBraceDouble nor the upper positions.
        /// </summary>
        public bool LowerRightBraceDouble { get; set; }

        public double LowerRightBraceGussetPlateHorLength { get; set; }

        public double LowerRightBraceGussetPlateL1 { get; set; }

        public double LowerRightBraceGussetPlateL2 { get; set; }

        public double LowerRightBraceGussetPlateLe { get; set; }

        /// <summary>
        /// The LowerRight gusset has its own Material. None of the four gusset plates takes the
        /// column or beam material through these accessors.
        /// </summary>
        public Material LowerRightBraceGussetPlateMaterial { get; set; }

        public double LowerRightBraceGussetPlateSetBackToBeam { get; set; }

        public double LowerRightBraceGussetPlateSetBackToColumn { get; set; }

        public double LowerRightBraceGussetPlateVerLength { get; set; }

        public double LowerRightBraceGussetPlatet { get; set; }

        public bool LowerRightBraceInvert { get; set; }

        public double LowerRightBraceLength { get; set; }

        public bool LowerRightBraceLongSideOverGusset { get; set; }

        public Material LowerRightBraceMaterial { get; set; }

        public bool LowerRightBraceOSLonBeamSide { get; set; }

        public double LowerRightBraceReinforcementHeight { get; set; }

        public double LowerRightBraceReinforcementLength { get; set; }

        public double LowerRightBraceReinforcementThickness { get; set; }

        public Weld LowerRightBraceReinforcementWeld { get; set; }

        public int LowerRightBraceReinforcementWeldD { get; set; }

        public BraceRotationAngle LowerRightBraceRotationAngle { get; set; }

        public Section LowerRightBraceSection { get; set; }

        /// <summary>
        /// LowerRight brace set-back, separate from the gusset plate set-backs and from
        /// LowerRightDirectlyWeldedSetBack.
        /// </summary>
        public double LowerRightBraceSetBack { get; set; }

        public double LowerRightBraceSlopeAngle { get; set; }

        public Bolt LowerRightBraceSplicePlatesBolt { get; set; }

        public bool LowerRightBraceSplicePlatesDouble { get; set; }

        public double LowerRightBraceSplicePlatesEccentricity { get; set; }

        public HoleTypes LowerRightBraceSplicePlatesHT { get; set; }

        public double LowerRightBraceSplicePlatesLeH { get; set; }

        public double LowerRightBraceSplicePlatesLeV { get; set; }

        public Material LowerRightBraceSplicePlatesMaterial { get; set; }

        public int LowerRightBraceSplicePlatesNcol { get; set; }

        public int LowerRightBraceSplicePlatesNrow { get; set; }

        public double LowerRightBraceSplicePlatesSpaH { get; set; }

        public double LowerRightBraceSplicePlatesSpaV { get; set; }

        public double LowerRightBraceSplicePlatesT { get; set; }

        public SlotDirection LowerRightBraceSplicePlatesVertSlot { get; set; }

        public bool LowerRightBraceWithAngles { get; set; }

        public bool LowerRightBraceWithPlates { get; set; }

        public bool LowerRightBraceWithReinforcementArea { get; set; }

        /// <summary>
        /// The LowerRight WpX and WpY are stored apart from the LowerLeft ones. No coordinate here
        /// is derived from another position's, for example by negating it.
        /// </summary>
        public double LowerRightBraceWpX { get; set; }

        public double LowerRightBraceWpY { get; set; }

        public double LowerRightBracedV { get; set; }

        /// <summary>
        /// LowerRight beam-side connector, with the same layout as the LowerLeft beam-side one.
        /// </summary>
        public Bolt LowerRightConnectorBeamClipAnglesBeamBolt { get; set; }

        public HoleTypes LowerRightConnectorBeamClipAnglesBeamHoleType { get; set; }

        public double LowerRightConnectorBeamClipAnglesBeamLeH { get; set; }

        public double LowerRightConnectorBeamClipAnglesBeamLeV { get; set; }

        public int LowerRightConnectorBeamClipAnglesBeamNcol { get; set; }

        public int LowerRightConnectorBeamClipAnglesBeamNrow { get; set; }

        public double LowerRightConnectorBeamClipAnglesBeamSpaH { get; set; }

        public double LowerRightConnectorBeamClipAnglesBeamSpaV { get; set; }

        public SlotDirection LowerRightConnectorBeamClipAnglesBeamVertSlot { get; set; }

        public Weld LowerRightConnectorBeamClipAnglesBeamWeld { get; set; }

        public int LowerRightConnectorBeamClipAnglesBeamWeldD { get; set; }

        public double LowerRightConnectorBeamClipAnglesEccentricity { get; set; }

        public double LowerRightConnectorBeamClipAnglesGage { get; set; }

        public double LowerRightConnectorBeamClipAnglesLength { get; set; }

        public bool LowerRightConnectorBeamClipAnglesLongSideOnSupport { get; set; }

        public Material LowerRightConnectorBeamClipAnglesMaterial { get; set; }

        public Section LowerRightConnectorBeamClipAnglesSection { get; set; }

        public Bolt LowerRightConnectorBeamClipAnglesSupportBolt { get; set; }

        public HoleTypes LowerRightConnectorBeamClipAnglesSupportHoleType { get; set; }

        public double LowerRightConnectorBeamClipAnglesSupportLeH { get; set; }

        public double LowerRightConnectorBeamClipAnglesSupportLeV { get; set; }

        public int LowerRightConnectorBeamClipAnglesSupportNcol { get; set; }

        public int LowerRightConnectorBeamClipAnglesSupportNrow { get; set; }

        public double LowerRightConnectorBeamClipAnglesSupportSpaH { get; set; }

        public double LowerRightConnectorBeamClipAnglesSupportSpaV { get; set; }

        public SlotDirection LowerRightConnectorBeamClipAnglesSupportVertSlot { get; set; }

        public Weld LowerRightConnectorBeamClipAnglesSupportWeld { get; set; }

        public int LowerRightConnectorBeamClipAnglesSupportWeldD { get; set; }

        public ConnectionTypes LowerRightConnectorBeamClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes LowerRightConnectorBeamConnectorWeldedToSupport { get; set; }

        public Weld LowerRightConnectorBeamDirectlyWeldedBeamWeld { get; set; }

        public int LowerRightConnectorBeamDirectlyWeldedBeamWeldD { get; set; }

        public Bolt LowerRightConnectorBeamSinglePlateBeamBolt { get; set; }

        public HoleTypes LowerRightConnectorBeamSinglePlateBeamHoleType { get; set; }

        public double LowerRightConnectorBeamSinglePlateBeamLeH { get; set; }

        public double LowerRightConnectorBeamSinglePlateBeamLeV { get; set; }

        public int LowerRightConnectorBeamSinglePlateBeamNcol { get; set; }

        public int LowerRightConnectorBeamSinglePlateBeamNrow { get; set; }

        public double LowerRightConnectorBeamSinglePlateBeamSpaH { get; set; }

        public double LowerRightConnectorBeamSinglePlateBeamSpaV { get; set; }

        public SlotDirection LowerRightConnectorBeamSinglePlateBeamVertSlot { get; set; }

        public double LowerRightConnectorBeamSinglePlateEccentricity { get; set; }

        public Material LowerRightConnectorBeamSinglePlateMaterial { get; set; }

        public Weld LowerRightConnectorBeamSinglePlateSupportWeld { get; set; }

        public int LowerRightConnectorBeamSinglePlateSupportWeldD { get; set; }

        public double LowerRightConnectorBeamSinglePlatea { get; set; }

        public double LowerRightConnectorBeamSinglePlatetp { get; set; }

        /// <summary>
        /// Beam-side connector kind for LowerRight, independent of LowerRightConnectorColumnType.
        /// </summary>
        public GussetConnectorType LowerRightConnectorBeamType { get; set; }

        /// <summary>
        /// LowerRight column-side connector, laid out like the beam side with Column in the prefix.
        /// </summary>
        public Bolt LowerRightConnectorColumnClipAnglesBeamBolt { get; set; }

        public HoleTypes LowerRightConnectorColumnClipAnglesBeamHoleType { get; set; }

        public double LowerRightConnectorColumnClipAnglesBeamLeH { get; set; }

        public double LowerRightConnectorColumnClipAnglesBeamLeV { get; set; }

        public int LowerRightConnectorColumnClipAnglesBeamNcol { get; set; }

        public int LowerRightConnectorColumnClipAnglesBeamNrow { get; set; }

        public double LowerRightConnectorColumnClipAnglesBeamSpaH { get; set; }

        public double LowerRightConnectorColumnClipAnglesBeamSpaV { get; set; }

        public SlotDirection LowerRightConnectorColumnClipAnglesBeamVertSlot { get; set; }

        public Weld LowerRightConnectorColumnClipAnglesBeamWeld { get; set; }

        public int LowerRightConnectorColumnClipAnglesBeamWeldD { get; set; }

        public double LowerRightConnectorColumnClipAnglesEccentricity { get; set; }

        public double LowerRightConnectorColumnClipAnglesGage { get; set; }

        public double LowerRightConnectorColumnClipAnglesLength { get; set; }

        public bool LowerRightConnectorColumnClipAnglesLongSideOnSupport { get; set; }

        public Material LowerRightConnectorColumnClipAnglesMaterial { get; set; }

        public Section LowerRightConnectorColumnClipAnglesSection { get; set; }

        public Bolt LowerRightConnectorColumnClipAnglesSupportBolt { get; set; }

        public HoleTypes LowerRightConnectorColumnClipAnglesSupportHoleType { get; set; }

        public double LowerRightConnectorColumnClipAnglesSupportLeH { get; set; }

        public double LowerRightConnectorColumnClipAnglesSupportLeV { get; set; }

        public int LowerRightConnectorColumnClipAnglesSupportNcol { get; set; }

        public int LowerRightConnectorColumnClipAnglesSupportNrow { get; set; }

        public double LowerRightConnectorColumnClipAnglesSupportSpaH { get; set; }

        public double LowerRightConnectorColumnClipAnglesSupportSpaV { get; set; }

        public SlotDirection LowerRightConnectorColumnClipAnglesSupportVertSlot { get; set; }

        public Weld LowerRightConnectorColumnClipAnglesSupportWeld { get; set; }

        public int LowerRightConnectorColumnClipAnglesSupportWeldD { get; set; }

        public ConnectionTypes LowerRightConnectorColumnClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes LowerRightConnectorColumnConnectorWeldedToSupport { get; set; }

        public Weld LowerRightConnectorColumnDirectlyWeldedBeamWeld { get; set; }

        public int LowerRightConnectorColumnDirectlyWeldedBeamWeldD { get; set; }

        public Bolt LowerRightConnectorColumnSinglePlateBeamBolt { get; set; }

        public HoleTypes LowerRightConnectorColumnSinglePlateBeamHoleType { get; set; }

        public double LowerRightConnectorColumnSinglePlateBeamLeH { get; set; }

        public double LowerRightConnectorColumnSinglePlateBeamLeV { get; set; }

        public int LowerRightConnectorColumnSinglePlateBeamNcol { get; set; }

        public int LowerRightConnectorColumnSinglePlateBeamNrow { get; set; }

        public double LowerRightConnectorColumnSinglePlateBeamSpaH { get; set; }

        public double LowerRightConnectorColumnSinglePlateBeamSpaV { get; set; }

        public SlotDirection LowerRightConnectorColumnSinglePlateBeamVertSlot { get; set; }

        public double LowerRightConnectorColumnSinglePlateEccentricity { get; set; }

        public Material LowerRightConnectorColumnSinglePlateMaterial { get; set; }

        public Weld LowerRightConnectorColumnSinglePlateSupportWeld { get; set; }

        public int LowerRightConnectorColumnSinglePlateSupportWeldD { get; set; }

        public double LowerRightConnectorColumnSinglePlatea { get; set; }

        public double LowerRightConnectorColumnSinglePlatetp { get; set; }

        public GussetConnectorType LowerRightConnectorColumnType { get; set; }

        /// <summary>
        /// Ends the LowerRight group, matching LowerLeftDirectlyWeldedSetBack: a double that reads
        /// 0.0 until set.
        /// </summary>
        public double LowerRightDirectlyWeldedSetBack { get; set; }

        /// <summary>
        /// ManualGeometry holds a GussetDimensionCalculationMethod value rather than a bool, so
        /// until set it reads that type's default rather than false. It is a single joint-wide
        /// value, not one per gusset.
        /// </summary>
        public GussetDimensionCalculationMethod ManualGeometry { get; set; }

        /// <summary>
        /// MomentProvidedBy is a single joint-wide UFMMomentAppliedToInterface value, not one per
        /// brace position.
        /// </summary>
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        /// <summary>
        /// Start of the right beam. RightBeam and RightConnector mirror the LeftBeam and
        /// LeftConnector members one to one, with the same types and order, and hold their own
        /// values.
        /// </summary>
        public double RightBeamCopedcb { get; set; }

        public double RightBeamCopedct { get; set; }

        public double RightBeamCopeddc1 { get; set; }

        public double RightBeamCopeddc2 { get; set; }

        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        public Material RightBeamMaterial { get; set; }

        public Section RightBeamSection { get; set; }

        public double RightBeamSetback { get; set; }

        /// <summary>
        /// Right clip angles, with Beam and Support bolting sets shaped as on the left. Both sets
        /// share one Eccentricity, Gage, Length, LongSideOnSupport, Material and Section.
        /// </summary>
        public Bolt RightConnectorClipAnglesBeamBolt { get; set; }

        public HoleTypes RightConnectorClipAnglesBeamHoleType { get; set; }

        public double RightConnectorClipAnglesBeamLeH { get; set; }

        public double RightConnectorClipAnglesBeamLeV { get; set; }

        public int RightConnectorClipAnglesBeamNcol { get; set; }

        public int RightConnectorClipAnglesBeamNrow { get; set; }

        public double RightConnectorClipAnglesBeamSpaH { get; set; }

        public double RightConnectorClipAnglesBeamSpaV { get; set; }

        public SlotDirection RightConnectorClipAnglesBeamVertSlot { get; set; }

        public Weld RightConnectorClipAnglesBeamWeld { get; set; }

        public int RightConnectorClipAnglesBeamWeldD { get; set; }

        public double RightConnectorClipAnglesEccentricity { get; set; }

        public double RightConnectorClipAnglesGage { get; set; }

        public double RightConnectorClipAnglesLength { get; set; }

        public bool RightConnectorClipAnglesLongSideOnSupport { get; set; }

        public Material RightConnectorClipAnglesMaterial { get; set; }

        public Section RightConnectorClipAnglesSection { get; set; }

        public Bolt RightConnectorClipAnglesSupportBolt { get; set; }

        public HoleTypes RightConnectorClipAnglesSupportHoleType { get; set; }

        public double RightConnectorClipAnglesSupportLeH { get; set; }

        public double RightConnectorClipAnglesSupportLeV { get; set; }

        public int RightConnectorClipAnglesSupportNcol { get; set; }

        public int RightConnectorClipAnglesSupportNrow { get; set; }

        public double RightConnectorClipAnglesSupportSpaH { get; set; }

        public double RightConnectorClipAnglesSupportSpaV { get; set; }

        public SlotDirection RightConnectorClipAnglesSupportVertSlot { get; set; }

        public Weld RightConnectorClipAnglesSupportWeld { get; set; }

        public int RightConnectorClipAnglesSupportWeldD { get; set; }

        /// <summary>
        /// Right single plate, with only a beam-side bolt set and a support weld, as on the left.
        /// </summary>
        public Bolt RightConnectorSinglePlateBeamBolt { get; set; }

        public HoleTypes RightConnectorSinglePlateBeamHoleType { get; set; }

        public double RightConnectorSinglePlateBeamLeH { get; set; }

        public double RightConnectorSinglePlateBeamLeV { get; set; }

        public int RightConnectorSinglePlateBeamNcol { get; set; }

        public int RightConnectorSinglePlateBeamNrow { get; set; }

        public double RightConnectorSinglePlateBeamSpaH { get; set; }

        public double RightConnectorSinglePlateBeamSpaV { get; set; }

        public SlotDirection RightConnectorSinglePlateBeamVertSlot { get; set; }

        public double RightConnectorSinglePlateEccentricity { get; set; }

        public Material RightConnectorSinglePlateMaterial { get; set; }

        public Weld RightConnectorSinglePlateSupportWeld { get; set; }

        public int RightConnectorSinglePlateSupportWeldD { get; set; }

        public double RightConnectorSinglePlatea { get; set; }

        public double RightConnectorSinglePlatetp { get; set; }

        /// <summary>
        /// Right connector kind. It does not follow LeftConnectorType, so the two beams can use
        /// different kinds.
        /// </summary>
        public GussetConnectorType RightConnectorType { get; set; }

        public ConnectionTypes RightConnectorWeldedToBeam { get; set; }

        public ConnectionTypes RightConnectorWeldedToSupport { get; set; }

        /// <summary>
        /// SupportingMemberFlangePosition is a joint-wide BuiltUpIFlangePosition, held apart from
        /// the two beams' flange positions.
        /// </summary>
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        /// <summary>
        /// Start of the UpperLeft brace group, laid out like the LowerLeft group. It runs through
        /// claw angles, directly bolted, directly welded, gusset plate, reinforcement and splice
        /// plates, then the beam-side and column-side connectors, and ends with
        /// UpperLeftDirectlyWeldedSetBack.
        /// </summary>
        public Bolt UpperLeftBraceClawAnglesBolt { get; set; }

        public double UpperLeftBraceClawAnglesEccentricity { get; set; }

        public double UpperLeftBraceClawAnglesGage { get; set; }

        public HoleTypes UpperLeftBraceClawAnglesHT { get; set; }

        public double UpperLeftBraceClawAnglesLeH { get; set; }

        public double UpperLeftBraceClawAnglesLeV { get; set; }

        public bool UpperLeftBraceClawAnglesLongSideOverGusset { get; set; }

        public Material UpperLeftBraceClawAnglesMaterial { get; set; }

        public int UpperLeftBraceClawAnglesNrow { get; set; }

        public Section UpperLeftBraceClawAnglesSection { get; set; }

        public double UpperLeftBraceClawAnglesSpaH { get; set; }

        public SlotDirection UpperLeftBraceClawAnglesVertSlot { get; set; }

        public Bolt UpperLeftBraceDirectlyBoltedBolt { get; set; }

        public HollowSectionEndConnectionType UpperLeftBraceDirectlyBoltedEndConnectionType { get; set; }

        public Material UpperLeftBraceDirectlyBoltedEndPlateMaterial { get; set; }

        public double UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        public double UpperLeftBraceDirectlyBoltedEndPlateThickness { get; set; }

        public Material UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial { get; set; }

        public EndTeeConnectorType UpperLeftBraceDirectlyBoltedEndTeeConnectorType { get; set; }

        public double UpperLeftBraceDirectlyBoltedEndTeePlateThickness { get; set; }

        public Section UpperLeftBraceDirectlyBoltedEndTeeSection { get; set; }

        public Weld UpperLeftBraceDirectlyBoltedEndWeld { get; set; }

        public int UpperLeftBraceDirectlyBoltedEndWeldD { get; set; }

        public HoleTypes UpperLeftBraceDirectlyBoltedHT { get; set; }

        public double UpperLeftBraceDirectlyBoltedLeH { get; set; }

        public double UpperLeftBraceDirectlyBoltedLeV { get; set; }

        public int UpperLeftBraceDirectlyBoltedNcol { get; set; }

        public int UpperLeftBraceDirectlyBoltedNrow { get; set; }

        public double UpperLeftBraceDirectlyBoltedSpaH { get; set; }

        public double UpperLeftBraceDirectlyBoltedSpaV { get; set; }

        public SlotDirection UpperLeftBraceDirectlyBoltedVertSlot { get; set; }

        public ConnectionTypes UpperLeftBraceDirectlyWelded { get; set; }

        public int UpperLeftBraceDirectlyWeldedD { get; set; }

        public double UpperLeftBraceDirectlyWeldedHeelL { get; set; }

        public double UpperLeftBraceDirectlyWeldedToeL { get; set; }

        public Weld UpperLeftBraceDirectlyWeldedWeld { get; set; }

        /// <summary>
        /// UpperLeft values are held apart from the LowerLeft ones, and no upper member reads its
        /// lower counterpart.
        /// </summary>
        public bool UpperLeftBraceDouble { get; set; }

        public double UpperLeftBraceGussetPlateHorLength { get; set; }

        public double UpperLeftBraceGussetPlateL1 { get; set; }

        public double UpperLeftBraceGussetPlateL2 { get; set; }

        public double UpperLeftBraceGussetPlateLe { get; set; }

        public Material UpperLeftBraceGussetPlateMaterial { get; set; }

        public double UpperLeftBraceGussetPlateSetBackToBeam { get; set; }

        public double UpperLeftBraceGussetPlateSetBackToColumn { get; set; }

        public double UpperLeftBraceGussetPlateVerLength { get; set; }

        /// <summary>
        /// Gusset t for the UpperLeft plate, a double that reads 0.0 until set.
        /// </summary>
        public double UpperLeftBraceGussetPlatet { get; set; }

        public bool UpperLeftBraceInvert { get; set; }

        public double UpperLeftBraceLength { get; set; }

        public bool UpperLeftBraceLongSideOverGusset { get; set; }

        public Material UpperLeftBraceMaterial { get; set; }

        public bool UpperLeftBraceOSLonBeamSide { get; set; }

        public double UpperLeftBraceReinforcementHeight { get; set; }

        public double UpperLeftBraceReinforcementLength { get; set; }

        public double UpperLeftBraceReinforcementThickness { get; set; }

        public Weld UpperLeftBraceReinforcementWeld { get; set; }

        public int UpperLeftBraceReinforcementWeldD { get; set; }

        public BraceRotationAngle UpperLeftBraceRotationAngle { get; set; }

        public Section UpperLeftBraceSection { get; set; }

        public double UpperLeftBraceSetBack { get; set; }

        /// <summary>
        /// UpperLeft slope angle, an unchecked double like the other three slope angles.
        /// </summary>
        public double UpperLeftBraceSlopeAngle { get; set; }

        public Bolt UpperLeftBraceSplicePlatesBolt { get; set; }

        public bool UpperLeftBraceSplicePlatesDouble { get; set; }

        public double UpperLeftBraceSplicePlatesEccentricity { get; set; }

        public HoleTypes UpperLeftBraceSplicePlatesHT { get; set; }

        public double UpperLeftBraceSplicePlatesLeH { get; set; }

        public double UpperLeftBraceSplicePlatesLeV { get; set; }

        public Material UpperLeftBraceSplicePlatesMaterial { get; set; }

        public int UpperLeftBraceSplicePlatesNcol { get; set; }

        public int UpperLeftBraceSplicePlatesNrow { get; set; }

        public double UpperLeftBraceSplicePlatesSpaH { get; set; }

        public double UpperLeftBraceSplicePlatesSpaV { get; set; }

        public double UpperLeftBraceSplicePlatesT { get; set; }

        public SlotDirection UpperLeftBraceSplicePlatesVertSlot { get; set; }

        public bool UpperLeftBraceWithAngles { get; set; }

        public bool UpperLeftBraceWithPlates { get; set; }

        /// <summary>
        /// UpperLeft reinforcement flag. Clearing it keeps the reinforcement values stored.
        /// </summary>
        public bool UpperLeftBraceWithReinforcementArea { get; set; }

        public double UpperLeftBraceWpX { get; set; }

        public double UpperLeftBraceWpY { get; set; }

        public double UpperLeftBracedV { get; set; }

        /// <summary>
        /// UpperLeft beam-side connector, with the same layout as the lower ones.
        /// </summary>
        public Bolt UpperLeftConnectorBeamClipAnglesBeamBolt { get; set; }

        public HoleTypes UpperLeftConnectorBeamClipAnglesBeamHoleType { get; set; }

        public double UpperLeftConnectorBeamClipAnglesBeamLeH { get; set; }

        public double UpperLeftConnectorBeamClipAnglesBeamLeV { get; set; }

        public int UpperLeftConnectorBeamClipAnglesBeamNcol { get; set; }

        public int UpperLeftConnectorBeamClipAnglesBeamNrow { get; set; }

        public double UpperLeftConnectorBeamClipAnglesBeamSpaH { get; set; }

        public double UpperLeftConnectorBeamClipAnglesBeamSpaV { get; set; }

        public SlotDirection UpperLeftConnectorBeamClipAnglesBeamVertSlot { get; set; }

        public Weld UpperLeftConnectorBeamClipAnglesBeamWeld { get; set; }

        public int UpperLeftConnectorBeamClipAnglesBeamWeldD { get; set; }

        public double UpperLeftConnectorBeamClipAnglesEccentricity { get; set; }

        public double UpperLeftConnectorBeamClipAnglesGage { get; set; }

        public double UpperLeftConnectorBeamClipAnglesLength { get; set; }

        public bool UpperLeftConnectorBeamClipAnglesLongSideOnSupport { get; set; }

        public Material UpperLeftConnectorBeamClipAnglesMaterial { get; set; }

        public Section UpperLeftConnectorBeamClipAnglesSection { get; set; }

        public Bolt UpperLeftConnectorBeamClipAnglesSupportBolt { get; set; }

        public HoleTypes UpperLeftConnectorBeamClipAnglesSupportHoleType { get; set; }

        public double UpperLeftConnectorBeamClipAnglesSupportLeH { get; set; }

        public double UpperLeftConnectorBeamClipAnglesSupportLeV { get; set; }

        public int UpperLeftConnectorBeamClipAnglesSupportNcol { get; set; }

        public int UpperLeftConnectorBeamClipAnglesSupportNrow { get; set; }

        public double UpperLeftConnectorBeamClipAnglesSupportSpaH { get; set; }

        public double UpperLeftConnectorBeamClipAnglesSupportSpaV { get; set; }

        public SlotDirection UpperLeftConnectorBeamClipAnglesSupportVertSlot { get; set; }

        public Weld UpperLeftConnectorBeamClipAnglesSupportWeld { get; set; }

        public int UpperLeftConnectorBeamClipAnglesSupportWeldD { get; set; }

        public ConnectionTypes UpperLeftConnectorBeamClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes UpperLeftConnectorBeamConnectorWeldedToSupport { get; set; }

        public Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld { get; set; }

        public int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD { get; set; }

        public Bolt UpperLeftConnectorBeamSinglePlateBeamBolt { get; set; }

        public HoleTypes UpperLeftConnectorBeamSinglePlateBeamHoleType { get; set; }

        public double UpperLeftConnectorBeamSinglePlateBeamLeH { get; set; }

        public double UpperLeftConnectorBeamSinglePlateBeamLeV { get; set; }

        public int UpperLeftConnectorBeamSinglePlateBeamNcol { get; set; }

        public int UpperLeftConnectorBeamSinglePlateBeamNrow { get; set; }

        public double UpperLeftConnectorBeamSinglePlateBeamSpaH { get; set; }

        public double UpperLeftConnectorBeamSinglePlateBeamSpaV { get; set; }

        public SlotDirection UpperLeftConnectorBeamSinglePlateBeamVertSlot { get; set; }

        public double UpperLeftConnectorBeamSinglePlateEccentricity { get; set; }

        public Material UpperLeftConnectorBeamSinglePlateMaterial { get; set; }

        public Weld UpperLeftConnectorBeamSinglePlateSupportWeld { get; set; }

        public int UpperLeftConnectorBeamSinglePlateSupportWeldD { get; set; }

        public double UpperLeftConnectorBeamSinglePlatea { get; set; }

        public double UpperLeftConnectorBeamSinglePlatetp { get; set; }

        /// <summary>
        /// UpperLeft beam-side connector kind, independent of the column side.
        /// </summary>
        public GussetConnectorType UpperLeftConnectorBeamType { get; set; }

        /// <summary>
        /// UpperLeft column-side connector, repeating the beam side with Column in the prefix.
        /// </summary>
        public Bolt UpperLeftConnectorColumnClipAnglesBeamBolt { get; set; }

        public HoleTypes UpperLeftConnectorColumnClipAnglesBeamHoleType { get; set; }

        public double UpperLeftConnectorColumnClipAnglesBeamLeH { get; set; }

        public double UpperLeftConnectorColumnClipAnglesBeamLeV { get; set; }

        public int UpperLeftConnectorColumnClipAnglesBeamNcol { get; set; }

        public int UpperLeftConnectorColumnClipAnglesBeamNrow { get; set; }

        public double UpperLeftConnectorColumnClipAnglesBeamSpaH { get; set; }

        public double UpperLeftConnectorColumnClipAnglesBeamSpaV { get; set; }

        public SlotDirection UpperLeftConnectorColumnClipAnglesBeamVertSlot { get; set; }

        public Weld UpperLeftConnectorColumnClipAnglesBeamWeld { get; set; }

        public int UpperLeftConnectorColumnClipAnglesBeamWeldD { get; set; }

        public double UpperLeftConnectorColumnClipAnglesEccentricity { get; set; }

        public double UpperLeftConnectorColumnClipAnglesGage { get; set; }

        public double UpperLeftConnectorColumnClipAnglesLength { get; set; }

        public bool UpperLeftConnectorColumnClipAnglesLongSideOnSupport { get; set; }

        public Material UpperLeftConnectorColumnClipAnglesMaterial { get; set; }

        public Section UpperLeftConnectorColumnClipAnglesSection { get; set; }

        public Bolt UpperLeftConnectorColumnClipAnglesSupportBolt { get; set; }

        public HoleTypes UpperLeftConnectorColumnClipAnglesSupportHoleType { get; set; }

        public double UpperLeftConnectorColumnClipAnglesSupportLeH { get; set; }

        public double UpperLeftConnectorColumnClipAnglesSupportLeV { get; set; }

        public int UpperLeftConnectorColumnClipAnglesSupportNcol { get; set; }

        public int UpperLeftConnectorColumnClipAnglesSupportNrow { get; set; }

        public double UpperLeftConnectorColumnClipAnglesSupportSpaH { get; set; }

        public double UpperLeftConnectorColumnClipAnglesSupportSpaV { get; set; }

        public SlotDirection UpperLeftConnectorColumnClipAnglesSupportVertSlot { get; set; }

        public Weld UpperLeftConnectorColumnClipAnglesSupportWeld { get; set; }

        public int UpperLeftConnectorColumnClipAnglesSupportWeldD { get; set; }

        public ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport { get; set; }

        public Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld { get; set; }

        public int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD { get; set; }

        public Bolt UpperLeftConnectorColumnSinglePlateBeamBolt { get; set; }

        public HoleTypes UpperLeftConnectorColumnSinglePlateBeamHoleType { get; set; }

        public double UpperLeftConnectorColumnSinglePlateBeamLeH { get; set; }

        public double UpperLeftConnectorColumnSinglePlateBeamLeV { get; set; }

        public int UpperLeftConnectorColumnSinglePlateBeamNcol { get; set; }

        public int UpperLeftConnectorColumnSinglePlateBeamNrow { get; set; }

        public double UpperLeftConnectorColumnSinglePlateBeamSpaH { get; set; }

        public double UpperLeftConnectorColumnSinglePlateBeamSpaV { get; set; }

        public SlotDirection UpperLeftConnectorColumnSinglePlateBeamVertSlot { get; set; }

        public double UpperLeftConnectorColumnSinglePlateEccentricity { get; set; }

        public Material UpperLeftConnectorColumnSinglePlateMaterial { get; set; }

        public Weld UpperLeftConnectorColumnSinglePlateSupportWeld { get; set; }

        public int UpperLeftConnectorColumnSinglePlateSupportWeldD { get; set; }

        public double UpperLeftConnectorColumnSinglePlatea { get; set; }

        public double UpperLeftConnectorColumnSinglePlatetp { get; set; }

        /// <summary>
        /// UpperLeft column-side connector kind; changing it leaves every stored connector set in
        /// place.
        /// </summary>
        public GussetConnectorType UpperLeftConnectorColumnType { get; set; }

        public double UpperLeftDirectlyWeldedSetBack { get; set; }

        /// <summary>
        /// Start of the UpperRight brace group, the fourth with the same members, types and order.
        /// With it, each position named by the Has…Brace flags has its own group.
        /// </summary>
        public Bolt UpperRightBraceClawAnglesBolt { get; set; }

        public double UpperRightBraceClawAnglesEccentricity { get; set; }

        public double UpperRightBraceClawAnglesGage { get; set; }

        public HoleTypes UpperRightBraceClawAnglesHT { get; set; }

        public double UpperRightBraceClawAnglesLeH { get; set; }

        public double UpperRightBraceClawAnglesLeV { get; set; }

        public bool UpperRightBraceClawAnglesLongSideOverGusset { get; set; }

        public Material UpperRightBraceClawAnglesMaterial { get; set; }

        public int UpperRightBraceClawAnglesNrow { get; set; }

        public Section UpperRightBraceClawAnglesSection { get; set; }

        public double UpperRightBraceClawAnglesSpaH { get; set; }

        public SlotDirection UpperRightBraceClawAnglesVertSlot { get; set; }

        public Bolt UpperRightBraceDirectlyBoltedBolt { get; set; }

        public HollowSectionEndConnectionType UpperRightBraceDirectlyBoltedEndConnectionType { get; set; }

        public Material UpperRightBraceDirectlyBoltedEndPlateMaterial { get; set; }

        public double UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        public double UpperRightBraceDirectlyBoltedEndPlateThickness { get; set; }

        public Material UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial { get; set; }

        public EndTeeConnectorType UpperRightBraceDirectlyBoltedEndTeeConnectorType { get; set; }

        public double UpperRightBraceDirectlyBoltedEndTeePlateThickness { get; set; }

        public Section UpperRightBraceDirectlyBoltedEndTeeSection { get; set; }

        public Weld UpperRightBraceDirectlyBoltedEndWeld { get; set; }

        public int UpperRightBraceDirectlyBoltedEndWeldD { get; set; }

        public HoleTypes UpperRightBraceDirectlyBoltedHT { get; set; }

        public double UpperRightBraceDirectlyBoltedLeH { get; set; }

        public double UpperRightBraceDirectlyBoltedLeV { get; set; }

        public int UpperRightBraceDirectlyBoltedNcol { get; set; }

        public int UpperRightBraceDirectlyBoltedNrow { get; set; }

        public double UpperRightBraceDirectlyBoltedSpaH { get; set; }

        public double UpperRightBraceDirectlyBoltedSpaV { get; set; }

        public SlotDirection UpperRightBraceDirectlyBoltedVertSlot { get; set; }

        public ConnectionTypes UpperRightBraceDirectlyWelded { get; set; }

        public int UpperRightBraceDirectlyWeldedD { get; set; }

        public double UpperRightBraceDirectlyWeldedHeelL { get; set; }

        public double UpperRightBraceDirectlyWeldedToeL { get; set; }

        public Weld UpperRightBraceDirectlyWeldedWeld { get; set; }

        /// <summary>
        /// UpperRight brace double flag, independent of UpperRightBraceSplicePlatesDouble and of
        /// the other positions.
        /// </summary>
        public bool UpperRightBraceDouble { get; set; }

        public double UpperRightBraceGussetPlateHorLength { get; set; }

        public double UpperRightBraceGussetPlateL1 { get; set; }

        public double UpperRightBraceGussetPlateL2 { get; set; }

        public double UpperRightBraceGussetPlateLe { get; set; }

        public Material UpperRightBraceGussetPlateMaterial { get; set; }

        public double UpperRightBraceGussetPlateSetBackToBeam { get; set; }

        public double UpperRightBraceGussetPlateSetBackToColumn { get; set; }

        public double UpperRightBraceGussetPlateVerLength { get; set; }

        public double UpperRightBraceGussetPlatet { get; set; }

        public bool UpperRightBraceInvert { get; set; }

        public double UpperRightBraceLength { get; set; }

        public bool UpperRightBraceLongSideOverGusset { get; set; }

        public Material UpperRightBraceMaterial { get; set; }

        public bool UpperRightBraceOSLonBeamSide { get; set; }

        public double UpperRightBraceReinforcementHeight { get; set; }

        public double UpperRightBraceReinforcementLength { get; set; }

        public double UpperRightBraceReinforcementThickness { get; set; }

        public Weld UpperRightBraceReinforcementWeld { get; set; }

        public int UpperRightBraceReinforcementWeldD { get; set; }

        public BraceRotationAngle UpperRightBraceRotationAngle { get; set; }

        public Section UpperRightBraceSection { get; set; }

        public double UpperRightBraceSetBack { get; set; }

        /// <summary>
        /// UpperRight slope angle, stored unchecked and unrelated to UpperRightBraceRotationAngle.
        /// </summary>
        public double UpperRightBraceSlopeAngle { get; set; }

        public Bolt UpperRightBraceSplicePlatesBolt { get; set; }

        public bool UpperRightBraceSplicePlatesDouble { get; set; }

        public double UpperRightBraceSplicePlatesEccentricity { get; set; }

        public HoleTypes UpperRightBraceSplicePlatesHT { get; set; }

        public double UpperRightBraceSplicePlatesLeH { get; set; }

        public double UpperRightBraceSplicePlatesLeV { get; set; }

        public Material UpperRightBraceSplicePlatesMaterial { get; set; }

        public int UpperRightBraceSplicePlatesNcol { get; set; }

        public int UpperRightBraceSplicePlatesNrow { get; set; }

        public double UpperRightBraceSplicePlatesSpaH { get; set; }

        public double UpperRightBraceSplicePlatesSpaV { get; set; }

        public double UpperRightBraceSplicePlatesT { get; set; }

        public SlotDirection UpperRightBraceSplicePlatesVertSlot { get; set; }

        public bool UpperRightBraceWithAngles { get; set; }

        public bool UpperRightBraceWithPlates { get; set; }

        public bool UpperRightBraceWithReinforcementArea { get; set; }

        /// <summary>
        /// UpperRight WpX and WpY read 0.0 until set, like the other positions' coordinates.
        /// </summary>
        public double UpperRightBraceWpX { get; set; }

        public double UpperRightBraceWpY { get; set; }

        public double UpperRightBracedV { get; set; }

        /// <summary>
        /// UpperRight beam-side connector, with the same layout as the other three beam-side
        /// connectors.
        /// </summary>
        public Bolt UpperRightConnectorBeamClipAnglesBeamBolt { get; set; }

        public HoleTypes UpperRightConnectorBeamClipAnglesBeamHoleType { get; set; }

        public double UpperRightConnectorBeamClipAnglesBeamLeH { get; set; }

        public double UpperRightConnectorBeamClipAnglesBeamLeV { get; set; }

        public int UpperRightConnectorBeamClipAnglesBeamNcol { get; set; }

        public int UpperRightConnectorBeamClipAnglesBeamNrow { get; set; }

        public double UpperRightConnectorBeamClipAnglesBeamSpaH { get; set; }

        public double UpperRightConnectorBeamClipAnglesBeamSpaV { get; set; }

        public SlotDirection UpperRightConnectorBeamClipAnglesBeamVertSlot { get; set; }

        public Weld UpperRightConnectorBeamClipAnglesBeamWeld { get; set; }

        public int UpperRightConnectorBeamClipAnglesBeamWeldD { get; set; }

        public double UpperRightConnectorBeamClipAnglesEccentricity { get; set; }

        public double UpperRightConnectorBeamClipAnglesGage { get; set; }

        public double UpperRightConnectorBeamClipAnglesLength { get; set; }

        public bool UpperRightConnectorBeamClipAnglesLongSideOnSupport { get; set; }

        public Material UpperRightConnectorBeamClipAnglesMaterial { get; set; }

        public Section UpperRightConnectorBeamClipAnglesSection { get; set; }

        public Bolt UpperRightConnectorBeamClipAnglesSupportBolt { get; set; }

        public HoleTypes UpperRightConnectorBeamClipAnglesSupportHoleType { get; set; }

        public double UpperRightConnectorBeamClipAnglesSupportLeH { get; set; }

        public double UpperRightConnectorBeamClipAnglesSupportLeV { get; set; }

        public int UpperRightConnectorBeamClipAnglesSupportNcol { get; set; }

        public int UpperRightConnectorBeamClipAnglesSupportNrow { get; set; }

        public double UpperRightConnectorBeamClipAnglesSupportSpaH { get; set; }

        public double UpperRightConnectorBeamClipAnglesSupportSpaV { get; set; }

        public SlotDirection UpperRightConnectorBeamClipAnglesSupportVertSlot { get; set; }

        public Weld UpperRightConnectorBeamClipAnglesSupportWeld { get; set; }

        public int UpperRightConnectorBeamClipAnglesSupportWeldD { get; set; }

        public ConnectionTypes UpperRightConnectorBeamClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes UpperRightConnectorBeamConnectorWeldedToSupport { get; set; }

        public Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld { get; set; }

        public int UpperRightConnectorBeamDirectlyWeldedBeamWeldD { get; set; }

        public Bolt UpperRightConnectorBeamSinglePlateBeamBolt { get; set; }

        public HoleTypes UpperRightConnectorBeamSinglePlateBeamHoleType { get; set; }

        public double UpperRightConnectorBeamSinglePlateBeamLeH { get; set; }

        public double UpperRightConnectorBeamSinglePlateBeamLeV { get; set; }

        public int UpperRightConnectorBeamSinglePlateBeamNcol { get; set; }

        public int UpperRightConnectorBeamSinglePlateBeamNrow { get; set; }

        public double UpperRightConnectorBeamSinglePlateBeamSpaH { get; set; }

        public double UpperRightConnectorBeamSinglePlateBeamSpaV { get; set; }

        public SlotDirection UpperRightConnectorBeamSinglePlateBeamVertSlot { get; set; }

        public double UpperRightConnectorBeamSinglePlateEccentricity { get; set; }

        public Material UpperRightConnectorBeamSinglePlateMaterial { get; set; }

        public Weld UpperRightConnectorBeamSinglePlateSupportWeld { get; set; }

        public int UpperRightConnectorBeamSinglePlateSupportWeldD { get; set; }

        public double UpperRightConnectorBeamSinglePlatea { get; set; }

        public double UpperRightConnectorBeamSinglePlatetp { get; set; }

        /// <summary>
        /// UpperRight beam-side connector kind; all three connector sets stay stored whatever it
        /// holds.
        /// </summary>
        public GussetConnectorType UpperRightConnectorBeamType { get; set; }

        /// <summary>
        /// UpperRight column-side connector, repeating the beam side with Column in the prefix.
        /// </summary>
        public Bolt UpperRightConnectorColumnClipAnglesBeamBolt { get; set; }

        public HoleTypes UpperRightConnectorColumnClipAnglesBeamHoleType { get; set; }

        public double UpperRightConnectorColumnClipAnglesBeamLeH { get; set; }

        public double UpperRightConnectorColumnClipAnglesBeamLeV { get; set; }

        public int UpperRightConnectorColumnClipAnglesBeamNcol { get; set; }

        public int UpperRightConnectorColumnClipAnglesBeamNrow { get; set; }

        public double UpperRightConnectorColumnClipAnglesBeamSpaH { get; set; }

        public double UpperRightConnectorColumnClipAnglesBeamSpaV { get; set; }

        public SlotDirection UpperRightConnectorColumnClipAnglesBeamVertSlot { get; set; }

        public Weld UpperRightConnectorColumnClipAnglesBeamWeld { get; set; }

        public int UpperRightConnectorColumnClipAnglesBeamWeldD { get; set; }

        public double UpperRightConnectorColumnClipAnglesEccentricity { get; set; }

        public double UpperRightConnectorColumnClipAnglesGage { get; set; }

        public double UpperRightConnectorColumnClipAnglesLength { get; set; }

        public bool UpperRightConnectorColumnClipAnglesLongSideOnSupport { get; set; }

        public Material UpperRightConnectorColumnClipAnglesMaterial { get; set; }

        public Section UpperRightConnectorColumnClipAnglesSection { get; set; }

        public Bolt UpperRightConnectorColumnClipAnglesSupportBolt { get; set; }

        public HoleTypes UpperRightConnectorColumnClipAnglesSupportHoleType { get; set; }

        public double UpperRightConnectorColumnClipAnglesSupportLeH { get; set; }

        public double UpperRightConnectorColumnClipAnglesSupportLeV { get; set; }

        public int UpperRightConnectorColumnClipAnglesSupportNcol { get; set; }

        public int UpperRightConnectorColumnClipAnglesSupportNrow { get; set; }

        public double UpperRightConnectorColumnClipAnglesSupportSpaH { get; set; }

        public double UpperRightConnectorColumnClipAnglesSupportSpaV { get; set; }

        public SlotDirection UpperRightConnectorColumnClipAnglesSupportVertSlot { get; set; }

        public Weld UpperRightConnectorColumnClipAnglesSupportWeld { get; set; }

        public int UpperRightConnectorColumnClipAnglesSupportWeldD { get; set; }

        public ConnectionTypes UpperRightConnectorColumnClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes UpperRightConnectorColumnConnectorWeldedToSupport { get; set; }

        public Weld UpperRightConnectorColumnDirectlyWeldedBeamWeld { get; set; }

        public int UpperRightConnectorColumnDirectlyWeldedBeamWeldD { get; set; }

        public Bolt UpperRightConnectorColumnSinglePlateBeamBolt { get; set; }

        public HoleTypes UpperRightConnectorColumnSinglePlateBeamHoleType { get; set; }

        public double UpperRightConnectorColumnSinglePlateBeamLeH { get; set; }

        public double UpperRightConnectorColumnSinglePlateBeamLeV { get; set; }

        public int UpperRightConnectorColumnSinglePlateBeamNcol { get; set; }

        public int UpperRightConnectorColumnSinglePlateBeamNrow { get; set; }

        public double UpperRightConnectorColumnSinglePlateBeamSpaH { get; set; }

        public double UpperRightConnectorColumnSinglePlateBeamSpaV { get; set; }

        public SlotDirection UpperRightConnectorColumnSinglePlateBeamVertSlot { get; set; }

        public double UpperRightConnectorColumnSinglePlateEccentricity { get; set; }

        public Material UpperRightConnectorColumnSinglePlateMaterial { get; set; }

        public Weld UpperRightConnectorColumnSinglePlateSupportWeld { get; set; }

        public int UpperRightConnectorColumnSinglePlateSupportWeldD { get; set; }

        public double UpperRightConnectorColumnSinglePlatea { get; set; }

        public double UpperRightConnectorColumnSinglePlatetp { get; set; }

        /// <summary>
        /// UpperRight column-side connector kind, independent of UpperRightConnectorBeamType.
        /// </summary>
        public GussetConnectorType UpperRightConnectorColumnType { get; set; }

        public double UpperRightDirectlyWeldedSetBack { get; set; }

        /// <summary>
        /// UseBraceSpecialGeometry is a single joint-wide bool, false until set, not split per
        /// brace position. The accessors do not check it against ManualGeometry.
        /// </summary>
        public bool UseBraceSpecialGeometry { get; set; }
    }
}
