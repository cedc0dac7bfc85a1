/*
 * Holds a fixed table of property-name strings as public compile-time constants, plus a reflection
 * helper that lists them. Each constant's value spells exactly its own identifier, so code can
 * name a property through a checked symbol instead of a bare literal. GetAllPropertyNames walks
 * the class's own public static fields at run time, keeps the literal string ones and returns
 * their identifiers in a new list. No state is shared between calls and no call order is needed.
 * The constants never change at run time, and the helper reads only type metadata.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Static, so it can't be instantiated or derived from, and every member is reached through the
    /// type name. Because the members are const, a referencing assembly embeds the string values
    /// when it is compiled. Changing a value here therefore does not reach already built callers
    /// until they are recompiled, while GetAllPropertyNames reflects this assembly's own fields.
    /// </summary>
    public static class IsmPropName
    {
        /// <summary>
        /// Each value in this table equals its identifier character for character.
        /// GetAllPropertyNames returns field names, not values, so its list matches the values only
        /// while that rule holds. When renaming, change the identifier and the string together, as
        /// in both halves of ActuatorLength.
        /// </summary>
        public const string ActuatorLength = "ActuatorLength";
        public const string ActuatorWeight = "ActuatorWeight";
        /// <summary>
        /// The table is mostly alphabetical but not strictly: AnalysisKind precedes AnalysisDesign
        /// here, and Depth and IsReaction sit out of sequence further down. Position has no effect
        /// on the compiler, and GetAllPropertyNames does no sorting, so nothing depends on where a
        /// new constant is inserted.
        /// </summary>
        public const string AnalysisKind = "AnalysisKind";
        public const string AnalysisDesign = "AnalysisDesign";
        public const string AnalysisEngine = "AnalysisEngine";
        public const string AnalysisEngineVersion = "AnalysisEngineVersion";
        /// <summary>
        /// AnalysisResults, DesignResults and AnalysisDesign spell the words used by the results
        /// accessors of IIsmAnalysisDesign and by the owning AnalysisDesign property of
        /// IIsmAnalysisResults.
        /// </summary>
        public const string AnalysisResults = "AnalysisResults";
        public const string AnalysisFileName = "AnalysisFileName";
        public const string AnalyzedTime = "AnalyzedTime";
        public const string Anchor = "Anchor";
        public const string AnchorFriction = "AnchorFriction";
        public const string Angle = "Angle";
        public const string AngularFriction = "AngularFriction";
        public const string Area = "Area";
        public const string AssignedToSubStructures = "AssignedToSubStructures";
        public const string AttachmentId = "AttachmentId";
        /// <summary>
        /// The Auto-prefixed names form a family of eight constants, from AutoArea to AutoWeight,
        /// and each becomes its own entry in the helper's list. AutoBarCount and AutoGroupBarWeight
        /// spell the read-only nullable properties of IIsmAreaSurfaceRebar.
        /// </summary>
        public const string AutoArea = "AutoArea";
        public const string AutoBarCount = "AutoBarCount";
        public const string AutoDetailedLength = "AutoDetailedLength";
        public const string AutoLayoutLength = "AutoLayoutLength";
        public const string AutoLength = "AutoLength";
        public const string AutoGroupBarWeight = "AutoGroupBarWeight";
        public const string AutoVolume = "AutoVolume";
        public const string AutoWeight = "AutoWeight";
        public const string AxialBehavior = "AxialBehavior";
        public const string AxisGroup = "AxisGroup";
        public const string AxisGroups = "AxisGroups";
        public const string BarCount = "BarCount";
        public const string BarDirection = "BarDirection";
        public const string BarLength = "BarLength";
        public const string BarPositions = "BarPositions";
        public const string Bars = "Bars";
        public const string BarShape = "BarShape";
        public const string BarSpacing = "BarSpacing";
        public const string BarsPerLayer = "BarsPerLayer";
        public const string Bearing = "Bearing";
        public const string BendingBehavior = "BendingBehavior";
        public const string BendType = "BendType";
        public const string BooleanValue = "BooleanValue";
        public const string BoltNutWeight = "BoltNutWeight";
        public const string BottomBarCount = "BottomBarCount";
        public const string BottomHorizontalWidth = "BottomHorizontalWidth";
        public const string Boundaries = "Boundaries";
        public const string BuiltUpSection = "BuiltUpSection";
        public const string Cage = "Cage";
        public const string Camber = "Camber";
        public const string Capacity = "Capacity";
        public const string CatalogName = "CatalogName";
        public const string CheckName = "CheckName";
        public const string CheckKind = "CheckKind";
        public const string CircularStiffness = "CircularStiffness";
        public const string Coating = "Coating";
        /// <summary>
        /// Components spells the property of IIsmBuiltUpSection that holds the unordered component
        /// list. ComponentWeight next to it is a separate entry despite the shared prefix.
        /// </summary>
        public const string Components = "Components";
        public const string ComponentWeight = "ComponentWeight";
        public const string CompressiveStrength = "CompressiveStrength";
        public const string CompressiveStrengthTest = "CompressiveStrengthTest";
        public const string Concrete = "Concrete";
        public const string ConsideredLoadCases = "ConsideredLoadCases";
        /// <summary>
        /// ConsiderMemberOpenings, EndAndSideCover and LayoutBoundary spell the three settable
        /// properties declared in IIsmAreaSurfaceRebar. The constants carry only the names, not
        /// those properties' null or boundary defaults.
        /// </summary>
        public const string ConsiderMemberOpenings = "ConsiderMemberOpenings";
        public const string ConstrainedDimension = "ConstrainedDimension";
        public const string Coordinate = "Coordinate";
        public const string CornerBarCount = "CornerBarCount";
        public const string CustomBendRadii = "CustomBendRadii";
        public const string CustomEndHookExtension = "CustomEndHookExtension";
        public const string CustomEndHookRadius = "CustomEndHookRadius";
        public const string CustomStartHookExtension = "CustomStartHookExtension";
        public const string CustomStartHookRadius = "CustomStartHookRadius";
        public const string CustomProperties = "CustomProperties";
        public const string CriticalClause = "CriticalClause";
        public const string CriticalLoadCase = "CriticalLoadCase";
        public const string CriticalMemberResults = "CriticalMemberResults";
        public const string CriticalResultFor = "CriticalResultFor";
        public const string Demand = "Demand";
        public const string Description = "Description";
        public const string DesignCode = "DesignCode";
        public const string DesignResults = "DesignResults";
        public const string DetailingCode = "DetailingCode";
        public const string DisplayLabelFormat = "DisplayLabelFormat";
        public const string Depth = "Depth";
        public const string DesignMethod = "DesignMethod";
        public const string DesignParameter = "DesignParameter";
        public const string DiagonalWidth = "DiagonalWidth";
        public const string Diameter = "Diameter";
        public const string Direction = "Direction";
        public const string DoubleValue = "DoubleValue";
        public const string DuctHeight = "DuctHeight";
        public const string DuctShape = "DuctShape";
        public const string DuctWidth = "DuctWidth";
        public const string ElasticModulus = "ElasticModulus";
        public const string ElasticModulusCalc = "ElasticModulusCalc";
        public const string Elongation = "Elongation";
        public const string EndAndSideCover = "EndAndSideCover";
        public const string EndBranchingType = "EndBranchingType";
        /// <summary>
        /// Start and End names come in pairs, such as StartBubble and EndBubble or
        /// StartHookDirections and EndHookDirections. Each member of a pair is a separate constant
        /// and a separate list entry.
        /// </summary>
        public const string EndBubble = "EndBubble";
        public const string EndBubbleOffset = "EndBubbleOffset";
        public const string EndDiameter = "EndDiameter";
        public const string EndHook = "EndHook";
        public const string EndHookDirection = "EndHookDirection";
        public const string EndHookDirections = "EndHookDirections";
        public const string EndNode = "EndNode";
        public const string EndNominalDiameter = "EndNominalDiameter";
        public const string EndPoint = "EndPoint";
        public const string EndSection = "EndSection";
        public const string Features = "Features";
        public const string FirstLoadCompressiveStrength = "FirstLoadCompressiveStrength";
        public const string FirstLoadSpecifiedElasticModulus = "FirstLoadSpecifiedElasticModulus";
        public const string FirstLoadSpecifiedTensileStrength = "FirstLoadSpecifiedTensileStrength";
        public const string FlangeThickness = "FlangeThickness";
        public const string FlangeType = "FlangeType";
        public const string FlangeWidth = "FlangeWidth";
        public const string FlexibilityMethod = "FlexibilityMethod";
        public const string Force = "Force";
        /// <summary>
        /// Force, Force0, Force1 and Force2 are four independent constants, and the digit is part
        /// of the string, so under string equality Force never equals Force0. The same pattern
        /// holds for Moment0 to Moment2 and ReferencePoint0 to ReferencePoint2.
        /// </summary>
        public const string Force0 = "Force0";
        public const string Force1 = "Force1";
        public const string Force2 = "Force2";
        public const string FrictionCoefficient = "FrictionCoefficient";
        public const string GapBackward = "GapBackward";
        public const string GapDown = "GapDown";
        public const string GapForward = "GapForward";
        public const string GapLeft = "GapLeft";
        public const string GapRight = "GapRight";
        public const string GapType = "GapType";
        public const string GapUp = "GapUp";
        public const string Grid = "Grid";
        public const string Grids = "Grids";
        public const string GridLineKind = "GridLineKind";
        public const string GridLines = "GridLines";
        public const string HangerCount = "HangerCount";
        public const string Harped = "Harped";
        public const string HasActuator = "HasActuator";
        public const string IncludesSelfWeightLoads = "IncludesSelfWeightLoads";
        public const string InPlaneStressIntensificationFactor = "InPlaneStressIntensificationFactor";
        /// <summary>
        /// Values compare case-sensitively under default string equality, so Id does not equal ID
        /// or id.
        /// </summary>
        public const string Id = "Id";
        public const string Index = "Index";
        public const string InflectionRatio = "InflectionRatio";
        public const string IsConnectedToGround = "IsConnectedToGround";
        public const string IsDesigned = "IsDesigned";
        public const string IsMajor = "IsMajor";
        public const string IsNodalLoad = "IsNodalLoad";
        public const string IsRigid = "IsRigid";
        public const string IntValue = "IntValue";
        public const string JackStress = "JackStress";
        public const string JoistName = "JoistName";
        public const string JointStressIntensificationFactor = "JointStressIntensificationFactor";
        public const string JointType = "JointType";
        public const string LayerCount = "LayerCount";
        public const string LayoutBoundary = "LayoutBoundary";
        public const string LayoutDirection = "LayoutDirection";
        public const string LayoutPath = "LayoutPath";
        public const string LayoutPlacement = "LayoutPlacement";
        public const string LayoutPoint = "LayoutPoint";
        public const string LayoutWidth = "LayoutWidth";
        public const string LeftBarCount = "LeftBarCount";
        public const string Length = "Length";
        public const string LengthDecimalPlace = "LengthDecimalPlace";
        public const string LengthUnit = "LengthUnit";
        public const string LipLength = "LipLength";
        public const string LoadCase = "LoadCase";
        public const string LoadCause = "LoadCause";
        public const string LoadKind = "LoadKind";
        public const string LoadResistance = "LoadResistance";
        /// <summary>
        /// IsReaction is filed among the Load names rather than under I. Since the list is built
        /// from reflection, its position changes nothing.
        /// </summary>
        public const string IsReaction = "IsReaction";
        public const string Load = "Load";
        public const string Loads = "Loads";
        public const string LoadVariationRatio = "LoadVariationRatio";
        public const string Location = "Location";
        public const string LongitudinalStiffness = "LongitudinalStiffness";
        public const string LongitudinalSteelRequired = "LongitudinalSteelRequired";
        public const string LongitudinalSteelProvided = "LongitudinalSteelProvided";
        public const string LongTermLosses = "LongTermLosses";
        public const string Manufacturer = "Manufacturer";
        public const string Material = "Material";
        /// <summary>
        /// MaxDisplacedLocation, MaxDisplacement and MaxDisplacementLoadCase spell the three
        /// properties of IIsmAnalysisResults that default to null when not known.
        /// </summary>
        public const string MaxDisplacedLocation = "MaxDisplacedLocation";
        public const string MaxDisplacement = "MaxDisplacement";
        public const string MaxDisplacementLoadCase = "MaxDisplacementLoadCase";
        public const string MaxDisplacedLinearDistance = "MaxDisplacedLinearDistance";
        public const string MaximumAngle = "MaximumAngle";
        public const string MaximumExtent = "MaximumExtent";
        public const string MaximumRadius = "MaximumRadius";
        public const string MaximumVerticalTravelRange = "MaximumVerticalTravelRange";
        public const string MaxTransverseSteelDensityProvided = "MaxTransverseSteelDensityProvided";
        public const string MaxTransverseSteelDensityRequired = "MaxTransverseSteelDensityRequired";
        public const string Member = "Member";
        public const string MemberAnalysisResults = "MemberAnalysisResults";
        public const string MemberCheck = "MemberCheck";
        public const string MemberDesignCriteria = "MemberDesignCriteria";
        public const string MemberDesignResults = "MemberDesignResults";
        public const string Members = "Members";
        public const string MembersOn = "MembersOn";
        public const string MinCurvatureRadius = "MinCurvatureRadius";
        public const string MinimumAngle = "MinimumAngle";
        public const string MinimumExtent = "MinimumExtent";
        public const string MinimumRadius = "MinimumRadius";
        public const string MirrorShapeAboutYAxis = "MirrorShapeAboutYAxis";
        public const string ModificationPriority = "ModificationPriority";
        public const string Modifiers = "Modifiers";
        public const string Moment = "Moment";
        public const string Moment0 = "Moment0";
        public const string Moment1 = "Moment1";
        public const string Moment2 = "Moment2";
        public const string MovementDistance = "MovementDistance";
        public const string Name = "Name";
        public const string Node = "Node";
        public const string Nodes = "Nodes";
        public const string NominalDiameter = "NominalDiameter";
        public const string Objects = "Objects";
        public const string Offset = "Offset";
        public const string OffsetAverage = "OffsetAverage";
        public const string OffsetJoint = "OffsetJoint";
        public const string OffsetMaximum = "OffsetMaximum";
        public const string Openings = "Openings";
        public const string Organization = "Organization";
        public const string Orientation = "Orientation";
        public const string Origin = "Origin";
        public const string OutPlaneStressIntensificationFactor = "OutPlaneStressIntensificationFactor";
        public const string OverlapWidth = "OverlapWidth";
        public const string ParametricShapeKind = "ParametricShapeKind";
        public const string PipeDiameter = "PipeDiameter";
        public const string PipingLine = "PipingLine";
        public const string Placement = "Placement";
        public const string PlacementPoint = "PlacementPoint";
        public const string PlacementSurface = "PlacementSurface";
        public const string PointLoad = "PointLoad";
        public const string PoissonsRatio = "PoissonsRatio";
        public const string Priority = "Priority";
        public const string Profile = "Profile";
        public const string ProfileName = "ProfileName";
        public const string ProxyType = "ProxyType";
        public const string PressureRating = "PressureRating";
        public const string QuantityKind = "QuantityKind";
        public const string RadialStiffness = "RadialStiffness";
        public const string Radius = "Radius";
        /// <summary>
        /// RAxis, SAxis and TAxis spell the unit-vector properties of IIsmAxesOrientation3D. Each
        /// axis has nine further names: rotation and translation fixity (plain, 1 and 2), rotation
        /// and translation stiffness, and translation direction. Only the R axis also has
        /// RAxisOrientation, so R contributes eleven list entries and S and T ten each.
        /// </summary>
        public const string RAxis = "RAxis";
        public const string RAxisOrientation = "RAxisOrientation";
        public const string RAxisRotationFixity = "RAxisRotationFixity";
        public const string RAxisRotationFixity1 = "RAxisRotationFixity1";
        public const string RAxisRotationFixity2 = "RAxisRotationFixity2";
        public const string RAxisRotationStiffness = "RAxisRotationStiffness";
        public const string RAxisTranslationDirection = "RAxisTranslationDirection";
        public const string RAxisTranslationFixity = "RAxisTranslationFixity";
        public const string RAxisTranslationFixity1 = "RAxisTranslationFixity1";
        public const string RAxisTranslationFixity2 = "RAxisTranslationFixity2";
        public const string RAxisTranslationStiffness = "RAxisTranslationStiffness";
        public const string ReactionForceAtEnd = "ReactionForceAtEnd";
        public const string ReactionForceAtStart = "ReactionForceAtStart";
        public const string ReactionLimitState = "ReactionLimitState";
        public const string ReactionMomentAtEnd = "ReactionMomentAtEnd";
        public const string ReactionMomentAtStart = "ReactionMomentAtStart";
        public const string Rebars = "Rebars";
        public const string ReferenceElevation = "ReferenceElevation";
        public const string ReferencePoint0 = "ReferencePoint0";
        public const string ReferencePoint1 = "ReferencePoint1";
        public const string ReferencePoint2 = "ReferencePoint2";
        public const string RepresentedMembers = "RepresentedMembers";
        public const string RepresentedBySupports = "RepresentedBySupports";
        public const string Revision = "Revision";
        public const string RightBarCount = "RightBarCount";
        public const string Rotation = "Rotation";
        public const string SAxis = "SAxis";
        public const string SAxisRotationFixity = "SAxisRotationFixity";
        public const string SAxisRotationFixity1 = "SAxisRotationFixity1";
        public const string SAxisRotationFixity2 = "SAxisRotationFixity2";
        public const string SAxisRotationStiffness = "SAxisRotationStiffness";
        public const string SAxisTranslationDirection = "SAxisTranslationDirection";
        public const string SAxisTranslationFixity = "SAxisTranslationFixity";
        public const string SAxisTranslationFixity1 = "SAxisTranslationFixity1";
        public const string SAxisTranslationFixity2 = "SAxisTranslationFixity2";
        public const string SAxisTranslationStiffness = "SAxisTranslationStiffness";
        public const string SeatingDistance = "SeatingDistance";
        public const string Segments = "Segments";
        public const string Section = "Section";
        public const string SectionName = "SectionName";
        public const string Series = "Series";
        public const string Shape = "Shape";
        public const string ShearStudZones = "ShearStudZones";
        /// <summary>
        /// ShortId spells the word in IIsmApi.GenerateShortId, which derives a short id string from
        /// an id. This constant is only the name string and generates nothing.
        /// </summary>
        public const string ShortId = "ShortId";
        public const string Spaces = "Spaces";
        public const string Spacing = "Spacing";
        /// <summary>
        /// SpacingUnit and SpacingDecimalPlace spell the nullable getters of
        /// IIsmAreaSurfaceRebarLabelRule, which its OverrideFormat sets together. LengthUnit with
        /// LengthDecimalPlace, and WidthUnit with WidthDecimalPlace, follow the same Unit and
        /// DecimalPlace pairing.
        /// </summary>
        public const string SpacingUnit = "SpacingUnit";
        public const string SpacingDecimalPlace = "SpacingDecimalPlace";
        public const string Span = "Span";
        public const string SpecifiedElasticModulus = "SpecifiedElasticModulus";
        public const string SpecifiedTensileStrength = "SpecifiedTensileStrength";
        public const string SpringFigure = "SpringFigure";
        public const string SpringSize = "SpringSize";
        public const string SpringType = "SpringType";
        public const string StaggerLength = "StaggerLength";
        public const string StandardsOrganization = "StandardsOrganization";
        public const string StartBranchingType = "StartBranchingType";
        public const string StartBubble = "StartBubble";
        public const string StartBubbleOffset = "StartBubbleOffset";
        public const string StartHook = "StartHook";
        public const string StartHookDirection = "StartHookDirection";
        public const string StartHookDirections = "StartHookDirections";
        public const string StartNode = "StartNode";
        public const string StartPoint = "StartPoint";
        public const string StartSection = "StartSection";
        public const string Status = "Status";
        public const string SteelConnectionTagAtEnd = "SteelConnectionTagAtEnd";
        public const string SteelConnectionTagAtStart = "SteelConnectionTagAtStart";
        public const string SteelDeck = "SteelDeck";
        public const string Stiffness = "Stiffness";
        public const string Story = "Story";
        public const string StrandArea = "StrandArea";
        public const string StrandCount = "StrandCount";
        public const string StrandElasticModulus = "StrandElasticModulus";
        public const string StrandFinalEffectiveStress = "StrandFinalEffectiveStress";
        public const string StrandsPerDuct = "StrandsPerDuct";
        public const string StrandType = "StrandType";
        public const string StrandUltimateTensileStrength = "StrandUltimateTensileStrength";
        public const string StrandYieldStrength = "StrandYieldStrength";
        public const string StressIntensificationFactor = "StressIntensificationFactor";
        public const string StringValue = "StringValue";
        public const string StudCount = "StudCount";
        public const string StudDiameter = "StudDiameter";
        public const string StudLength = "StudLength";
        public const string StudTensileStrength = "StudTensileStrength";
        public const string Surface = "Surface";
        public const string SurfaceMember = "SurfaceMember";
        public const string SurfaceOffset = "SurfaceOffset";
        public const string SyncId = "SyncId";
        /// <summary>
        /// Inside this class the simple name System resolves to this string constant, not to the
        /// System namespace, because member lookup finds the class's own member first. Code added
        /// here that needs the namespace must write global::System. The helper below avoids the
        /// clash by using the string keyword and the imported BindingFlags name.
        /// </summary>
        public const string System = "System";
        public const string SystemKind = "SystemKind";
        public const string Tag = "Tag";
        public const string TAxis = "TAxis";
        public const string TAxisRotationFixity = "TAxisRotationFixity";
        public const string TAxisRotationFixity1 = "TAxisRotationFixity1";
        public const string TAxisRotationFixity2 = "TAxisRotationFixity2";
        public const string TAxisRotationStiffness = "TAxisRotationStiffness";
        public const string TAxisTranslationDirection = "TAxisTranslationDirection";
        public const string TAxisTranslationFixity = "TAxisTranslationFixity";
        public const string TAxisTranslationFixity1 = "TAxisTranslationFixity1";
        public const string TAxisTranslationFixity2 = "TAxisTranslationFixity2";
        public const string TAxisTranslationStiffness = "TAxisTranslationStiffness";
        public const string Tendon = "Tendon";
        public const string TendonParts = "TendonParts";
        public const string Tendons = "Tendons";
        public const string TendonSet = "TendonSet";
        public const string TendonSets = "TendonSets";
        public const string TensileStrength = "TensileStrength";
        public const string TensileStrengthCalc = "TensileStrengthCalc";
        public const string ThermalExpansionCoefficient = "ThermalExpansionCoefficient";
        public const string Thickness = "Thickness";
        public const string TopBarCount = "TopBarCount";
        public const string TopHorizontalWidth = "TopHorizontalWidth";
        public const string Transition = "Transition";
        public const string UnitMass = "UnitMass";
        public const string UnitMassForLoads = "UnitMassForLoads";
        public const string Use = "Use";
        /// <summary>
        /// The UsedBy names, from UsedByBars to UsedByVaryingSectionSegmentsAtStart, are all
        /// distinct constants. Pairs such as UsedByNodeLinksAtEnd and UsedByNodeLinksAtStart differ
        /// only by suffix, so copying one to make the other means editing both the identifier and
        /// the value.
        /// </summary>
        public const string UsedByBars = "UsedByBars";
        public const string UsedByCompositeDecks = "UsedByCompositeDecks";
        public const string UsedByCurveMembers = "UsedByCurveMembers";
        public const string UsedByBuiltUpSectionComponents = "UsedByBuiltUpSectionComponents";
        public const string UsedByFeatures = "UsedByFeatures";
        public const string UsedByNodeLinksAtEnd = "UsedByNodeLinksAtEnd";
        public const string UsedByNodeLinksAtStart = "UsedByNodeLinksAtStart";
        public const string UsedByPipingMembers = "UsedByPipingMembers";
        public const string UsedBySegmentsAtStart = "UsedBySegmentsAtStart";
        public const string UsedBySegmentsAtEnd = "UsedBySegmentsAtEnd";
        public const string UsedByStories = "UsedByStories";
        public const string UsedBySurfaceMembers = "UsedBySurfaceMembers";
        public const string UsedBySurfaceMemberModifiers = "UsedBySurfaceMemberModifiers";
        public const string UsedByTendons = "UsedByTendons";
        public const string UsedByVaryingSectionSegmentsAtEnd = "UsedByVaryingSectionSegmentsAtEnd";
        public const string UsedByVaryingSectionSegmentsAtStart = "UsedByVaryingSectionSegmentsAtStart";
        public const string UseProjectedScale = "UseProjectedScale";
        public const string ValveType = "ValveType";
        public const string ValveWeight = "ValveWeight";
        public const string VaryingSection = "VaryingSection";
        public const string VesselDiameter = "VesselDiameter";
        public const string VesselDirection = "VesselDirection";
        public const string VStopType = "VStopType";
        public const string WallThickness = "WallThickness";
        public const string WaveLength = "WaveLength";
        public const string WebThickness = "WebThickness";
        public const string WebThicknessBottom = "WebThicknessBottom";
        public const string WebThicknessTop = "WebThicknessTop";
        public const string Weight = "Weight";
        public const string WeldSize = "WeldSize";
        public const string Width = "Width";
        public const string WidthDecimalPlace = "WidthDecimalPlace";
        public const string WidthUnit = "WidthUnit";
        public const string WobbleFriction = "WobbleFriction";
        /// <summary>
        /// GetAllPropertyNames picks up a new entry only if it is a public const string field
        /// declared in this class. A static readonly string, a property, or a constant of another
        /// type would compile but be left out of its list.
        /// </summary>
        public const string YieldStress = "YieldStress";
        public const string ZoneLength = "ZoneLength";

        /// <summary>
        /// Builds a fresh list of the identifiers of every public constant string declared here. A
        /// new List is allocated on each call, so callers may change the result without affecting
        /// later calls. With the table as shown, it holds one entry per constant with no
        /// duplicates, since C# forbids two fields of the same name. Order follows Type.GetFields,
        /// which guarantees neither declaration nor alphabetical order, so callers must not rely on
        /// it.
        /// </summary>
        public static IList<string> GetAllPropertyNames()
        {
            // Public and Static select the constants, since const fields are implicitly static.
            // DeclaredOnly limits reflection to this type's own fields, and a static class has no
            // instance fields to miss.
            var fields = typeof(IsmPropName).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
            // Capacity is presized to the field count, an upper bound on how many names can pass
            // the filter, so the list never has to grow while being filled.
            var result = new List<string>(fields.Length);
            // The string Type is fetched once and compared by reference in the loop. Each runtime
            // type has a single Type object, so this comparison is exact.
            var stringType = typeof(string);
            foreach (var field in fields)
            {
                // IsLiteral is true only for const fields, whose values are fixed in metadata, so
                // static readonly fields report false and are skipped. The type test then drops
                // any literal of another type, such as a const int.
                if (field.IsLiteral && field.FieldType == stringType)
                {
                    // The identifier is added, not the value from GetValue or GetRawConstantValue.
                    // Because every value equals its name, both would give the same list; for
                    // example, ActuatorLength yields ActuatorLength either way.
                    result.Add(field.Name);
                }
            }
            // Returned through IList, so callers see the interface but receive a writable List. It
            // is empty only if no field passes the filter.
            return result;
        }

    }
}
