/*
 * Holds the inputs of a base plate joint with a column and, by their names, an upper-left and an
 * upper-right brace on gusset plates. The inputs cover the anchors and their layout, the base
 * plate and its weld, the concrete support with optional pedestal and grout, an opposite
 * stiffener, and optimization limits. Each brace has one large group, and the UpperLeft* and
 * UpperRight* groups match member for member. Each group covers the brace and its gusset plate,
 * plus claw angle, directly bolted, directly welded, splice plate and reinforcement values and the
 * gusset's beam and column connectors. ColumnInfo is the one computed member; every other property
 * stores what its setter gets with no check. The type and flag properties sit beside the groups
 * they name and do not clear or change them.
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
    /// The design data of a connection of this kind, as its connection assigns and reads it.
    /// </summary>
    public partial class GussetBasePlateBracesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Fixed to the empty string, as in the other joint classes.
        /// </summary>
        public override string DesignTag => string.Empty;

        public Anchor Anchor { get; set; }

        public BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        public bool AnchorLockNutProvided { get; set; }

        public Material AnchorMaterial { get; set; }

        public AnchorTypes AnchorType { get; set; }

        /// <summary>
        /// The anchors have a single spacing value, AnchorsSpa, together with per-row and row-count
        /// ints. This differs from the SpaH/SpaV pairs that the bolt groups below use.
        /// </summary>
        public double AnchorsLeH { get; set; }

        public double AnchorsLeV { get; set; }

        public double AnchorsLength { get; set; }

        public int AnchorsNrPerRow { get; set; }

        public int AnchorsNrRows { get; set; }

        public double AnchorsSpa { get; set; }

        public BasePlateLocationOnSupport BasePlateLocation { get; set; }

        /// <summary>
        /// The longitudinal and transversal dimensions and offsets are four independent doubles.
        /// Zero or negative values are accepted as given.
        /// </summary>
        public double BasePlateLongitudinalDim { get; set; }

        public double BasePlateLongitudinalOffset { get; set; }

        public Material BasePlateMaterial { get; set; }

        public double BasePlateThickness { get; set; }

        public double BasePlateTransversalDim { get; set; }

        public double BasePlateTransversalOffset { get; set; }

        public Weld BasePlateWeld { get; set; }

        public int BasePlateWeldD { get; set; }

        /// <summary>
        /// The column on its plate, at the offset its orientation makes the joint consider.
        /// </summary>
        public RDesignColumnInfo ColumnInfo => RDesignColumnInfo.FromSection(ColumnSection,
            ConsiderColumnLongitudinalOffset ? ColumnLongitudinalOffset : 0.0, ConsiderColumnTransversalOffset ? ColumnTransversalOffset : 0.0);

        /// <summary>
        /// ColumnInverted, ColumnOrientation and ColumnMaterial do not enter ColumnInfo; only the
        /// section and the flagged offsets are passed to FromSection.
        /// </summary>
        public bool ColumnInverted { get; set; }

        public double ColumnLongitudinalOffset { get; set; }

        public Material ColumnMaterial { get; set; }

        public SupportOrientation ColumnOrientation { get; set; }

        public Section ColumnSection { get; set; }

        public double ColumnTransversalOffset { get; set; }

        /// <summary>
        /// Stored independently of OverrideConcreteAreaPlateAreaRatio. Setting or clearing the flag
        /// leaves the ratio value as it was.
        /// </summary>
        public double ConcreteAreaPlateAreaRatio { get; set; }

        public bool ConsiderColumnLongitudinalOffset { get; set; }

        public bool ConsiderColumnTransversalOffset { get; set; }

        /// <summary>
        /// The opposite stiffener's dimensions, weld and weld int are kept whether or not this flag
        /// is set.
        /// </summary>
        public bool ConsiderOppositeStiffener { get; set; }

        /// <summary>
        /// Clearing HasUpperLeftBrace or HasUpperRightBrace does not reset that side's group. The
        /// brace values stay as last set.
        /// </summary>
        public bool HasUpperLeftBrace { get; set; }

        public bool HasUpperRightBrace { get; set; }

        public GussetDimensionCalculationMethod ManualGeometry { get; set; }

        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        public double OppositeStiffenerDimOnBasePlate { get; set; }

        public double OppositeStiffenerDimOnColumn { get; set; }

        public Weld OppositeStiffenerWeld { get; set; }

        public int OppositeStiffenerWeldD { get; set; }

        /// <summary>
        /// The optimization values are independent doubles next to the four Optimize* flags and the
        /// OptimizationParameters object. These properties do not enforce any ordering between a
        /// minimum, its maximum and the step.
        /// </summary>
        public double OptimizationMinAnchorEffectiveLength { get; set; }

        public ROptimizationParameters OptimizationParameters { get; set; }

        public double OptimizationPlateDimStep { get; set; }

        public double OptimizationPlateMaxLongDim { get; set; }

        public double OptimizationPlateMaxThickness { get; set; }

        public double OptimizationPlateMaxTransvDim { get; set; }

        public double OptimizationPlateMinLongDim { get; set; }

        public double OptimizationPlateMinThickness { get; set; }

        public double OptimizationPlateMinTransvDim { get; set; }

        public double OptimizationPlateThicknessStep { get; set; }

        public bool OptimizeAnchorsDiameter { get; set; }

        public bool OptimizeLongDim { get; set; }

        public bool OptimizePlateThickness { get; set; }

        public bool OptimizeTransvDim { get; set; }

        public bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// The grout thickness and the pedestal dimensions are stored whether or not
        /// SupportConsiderGrout and SupportWithPedestal are set.
        /// </summary>
        public bool SupportConsiderGrout { get; set; }

        public double SupportGroutThickness { get; set; }

        public double SupportLongitudinalDim { get; set; }

        public Material SupportMaterial { get; set; }

        public double SupportPedestalLongitudinalDim { get; set; }

        public double SupportPedestalTransversalDim { get; set; }

        public double SupportThickness { get; set; }

        public double SupportTransversalDim { get; set; }

        public bool SupportWithPedestal { get; set; }

        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        /// <summary>
        /// The claw angle values include a row count but no column count. The directly bolted and
        /// splice plate groups below carry both.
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

        /// <summary>
        /// End plate and end tee values sit side by side in this group, so setting one set leaves
        /// the other as it was.
        /// </summary>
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

        /// <summary>
        /// Typed as ConnectionTypes rather than bool, like the ...WeldedToBeam and
        /// ...WeldedToSupport members further down.
        /// </summary>
        public ConnectionTypes UpperLeftBraceDirectlyWelded { get; set; }

        public int UpperLeftBraceDirectlyWeldedD { get; set; }

        public double UpperLeftBraceDirectlyWeldedHeelL { get; set; }

        public double UpperLeftBraceDirectlyWeldedToeL { get; set; }

        public Weld UpperLeftBraceDirectlyWeldedWeld { get; set; }

        /// <summary>
        /// UpperLeftBraceDouble and UpperLeftBraceSplicePlatesDouble are separate flags, so either
        /// can be set without the other.
        /// </summary>
        public bool UpperLeftBraceDouble { get; set; }

        /// <summary>
        /// The gusset plate values are plain doubles plus a material. Nothing here relates them to
        /// the brace length or to the set-back values.
        /// </summary>
        public double UpperLeftBraceGussetPlateHorLength { get; set; }

        public double UpperLeftBraceGussetPlateL1 { get; set; }

        public double UpperLeftBraceGussetPlateL2 { get; set; }

        public double UpperLeftBraceGussetPlateLe { get; set; }

        public Material UpperLeftBraceGussetPlateMaterial { get; set; }

        public double UpperLeftBraceGussetPlateSetBackToColumn { get; set; }

        public double UpperLeftBraceGussetPlateVerLength { get; set; }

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

        /// <summary>
        /// Three independent bools, so any combination of them can be set at once.
        /// </summary>
        public bool UpperLeftBraceWithAngles { get; set; }

        public bool UpperLeftBraceWithPlates { get; set; }

        public bool UpperLeftBraceWithReinforcementArea { get; set; }

        public double UpperLeftBraceWpX { get; set; }

        public double UpperLeftBraceWpY { get; set; }

        public double UpperLeftBracedV { get; set; }

        /// <summary>
        /// The beam-side connector has only a directly welded weld and its int among its values.
        /// The column-side connector has clip angle, single plate and directly welded groups, and
        /// each side's choice is held in its own GussetConnectorType property.
        /// </summary>
        public Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld { get; set; }

        public int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD { get; set; }

        public GussetConnectorType UpperLeftConnectorBeamType { get; set; }

        /// <summary>
        /// The clip angle values split into a ...Beam* and a ...Support* subgroup with the same
        /// members: bolt, hole type, edge values, counts, spacings, slot direction, weld and weld
        /// int. Each leg of the angles therefore keeps its own bolt and weld settings.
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

        /// <summary>
        /// ConnectionTypes values rather than flags. They are stored apart from the clip angle bolt
        /// and weld settings they sit beside.
        /// </summary>
        public ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam { get; set; }

        public ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport { get; set; }

        public Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld { get; set; }

        public int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD { get; set; }

        /// <summary>
        /// The single plate has a bolt group only on its beam side, while its support side holds
        /// only a weld and its int.
        /// </summary>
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

        public GussetConnectorType UpperLeftConnectorColumnType { get; set; }

        public double UpperLeftDirectlyWeldedSetBack { get; set; }

        /// <summary>
        /// From here the UpperRight* members repeat the UpperLeft* ones name for name and type for
        /// type. The notes on the left side apply to them unchanged.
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

        /// <summary>
        /// A ConnectionTypes value, as on the left side, not a bool.
        /// </summary>
        public ConnectionTypes UpperRightBraceDirectlyWelded { get; set; }

        public int UpperRightBraceDirectlyWeldedD { get; set; }

        public double UpperRightBraceDirectlyWeldedHeelL { get; set; }

        public double UpperRightBraceDirectlyWeldedToeL { get; set; }

        public Weld UpperRightBraceDirectlyWeldedWeld { get; set; }

        public bool UpperRightBraceDouble { get; set; }

        public double UpperRightBraceGussetPlateHorLength { get; set; }

        public double UpperRightBraceGussetPlateL1 { get; set; }

        public double UpperRightBraceGussetPlateL2 { get; set; }

        public double UpperRightBraceGussetPlateLe { get; set; }

        public Material UpperRightBraceGussetPlateMaterial { get; set; }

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

        /// <summary>
        /// As on the left, three independent flags that may all be set together.
        /// </summary>
        public bool UpperRightBraceWithAngles { get; set; }

        public bool UpperRightBraceWithPlates { get; set; }

        public bool UpperRightBraceWithReinforcementArea { get; set; }

        public double UpperRightBraceWpX { get; set; }

        public double UpperRightBraceWpY { get; set; }

        public double UpperRightBracedV { get; set; }

        public Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld { get; set; }

        public int UpperRightConnectorBeamDirectlyWeldedBeamWeldD { get; set; }

        public GussetConnectorType UpperRightConnectorBeamType { get; set; }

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
        /// The right side's column connector choice is held apart from
        /// UpperLeftConnectorColumnType, so the two sides can differ.
        /// </summary>
        public GussetConnectorType UpperRightConnectorColumnType { get; set; }

        /// <summary>
        /// Like its left twin, this is a separate double from UpperRightBraceSetBack and
        /// UpperRightBraceGussetPlateSetBackToColumn, so the three set-backs are stored
        /// independently.
        /// </summary>
        public double UpperRightDirectlyWeldedSetBack { get; set; }
    }
}
