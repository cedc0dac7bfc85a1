namespace Bentley.Structural.Ism.Api_9_0
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.IO;

  /// <summary>
  /// TendonSystem interface
  /// </summary> 
  public interface IIsmTendonSystem : IIsmObject
  {
    /// <summary>
    /// Every strand, friction and loss value is nullable, so readers must handle null on each one
    /// rather than assume a default.
    /// </summary>
    Nullable<Double> AngularFriction { get; set; }
    Nullable<Double> WobbleFriction { get; set; }
    Nullable<IsmTendonStrandType> StrandType { get; set; }
    Nullable<Double> StrandArea { get; set; }
    Nullable<Double> StrandElasticModulus { get; set; }
    Nullable<Double> StrandUltimateTensileStrength { get; set; }
    Nullable<Double> StrandYieldStrength { get; set; }
    Nullable<Double> StrandFinalEffectiveStress { get; set; }
    Nullable<Double> LongTermLosses { get; set; }
    Nullable<Double> MinCurvatureRadius { get; set; }
    /// <summary>
    /// Get-only: the property cannot be reassigned, but whether the list itself accepts changes
    /// depends on the implementation.
    /// </summary>
    IList<IIsmTendon> UsedByTendons { get; }
  }

  /// <summary>
  /// TendonTensioningEndAnchor interface
  /// </summary>
  public interface IIsmTendonTensioningEndAnchor : IIsmTendonAnchor
  {
    /// <summary>
    /// The JackStress property
    /// </summary>
    Nullable<Double> JackStress { get; set; }

    /// <summary>
    /// The SeatingDistance property
    /// </summary>
    Nullable<Double> SeatingDistance { get; set; }

    /// <summary>
    /// The Elongation property
    /// </summary>
    Nullable<Double> Elongation { get; set; }
  }

  /// <summary>
  /// Results form a tree through Parent and Children. PassedTestCount and FailedTestCount count the
  /// tests in a node's branch, while Passed and Failed describe the node itself.
  /// </summary>
  public interface IIsmTestResult
  {
    /// <summary>
    /// Name of test result.
    /// </summary>
    /// <returns></returns>
    String Name { get; }

    /// <summary>
    /// Path of test result.
    /// </summary>
    /// <returns></returns>
    String Path { get; }

    /// <summary>
    /// Comparison of test result.
    /// </summary>
    /// <returns></returns>
    String Comparison { get; }

    /// <summary>
    /// The count of tests in the branch that pass.
    /// </summary>
    /// <returns></returns>
    Int32 PassedTestCount { get; }

    /// <summary>
    /// The count of tests in the branch that fail.
    /// </summary>
    /// <returns></returns>
    Int32 FailedTestCount { get; }

    /// <summary>
    ///Parent of test result.
    /// </summary>
    /// <returns></returns>
    IIsmTestResult Parent { get; }

    /// <summary>
    /// Children of test result.
    /// </summary>
    /// <returns></returns>
    IList<IIsmTestResult> Children { get; }

    /// <summary>
    /// Whether or not test result passed.
    /// </summary>
    /// <returns></returns>
    Boolean Passed { get; }

    /// <summary>
    /// Whether or not test result failed.
    /// </summary>
    /// <returns></returns>
    Boolean Failed { get; }

    /// <summary>
    /// Expected value(s) of test result.
    /// </summary>
    /// <returns></returns>
    String Expected { get; }

    /// <summary>
    /// Actual value(s) of test result.
    /// </summary>
    /// <returns></returns>
    String Actual { get; }

    /// <summary>
    /// Tolerance of test result.
    /// </summary>
    /// <returns></returns>
    String Tolerance { get; }

    /// <summary>
    /// Whether the result is a branch, 1 or more children.
    /// </summary>
    /// <returns></returns>
    Boolean IsBranch { get; }

    /// <summary>
    /// Whether the test is a leaf with no children.
    /// </summary>
    /// <returns></returns>
    Boolean IsLeaf { get; }

    /// <summary>
    /// Remove a test result.
    /// </summary>
    void Remove();

    /// <summary>
    /// Expunge all tests that passed (and all branches that are now empty).
    /// </summary>
    void RemovePassedTests();

    /// <summary>
    /// Filter all tests and remove any that do not match a pathExpression. Empty branches will be removed.
    /// </summary>
    /// <param name="pathExpression">Ex: "Structure|*|Condition?|Steel" where '?' means zero or one, and '*'wildcard zero or more. </param>
    void RemoveTestsViaWildCard(String pathExpression);

    /// <summary>
    /// Adds patterns for Comparison, Expected and Actual, in that order after pathExpression. All
    /// four are strings, so swapping two of them still compiles.
    /// </summary>
    void RemoveTestsViaWildCard(String pathExpression, String comparisonExpression, String expectedExpression, String actualExpression);

    /// <summary>
    /// Filter all tests and remove any that do not match a pathExpression. Empty branches will be removed.
    /// </summary>
    /// <param name="pathExpression"></param>
    void RemoveTestsViaRegex(String pathExpression);

    /// <summary>
    /// Regex counterpart of the four-pattern wildcard overload, with the same argument order and
    /// the same risk of silently swapped strings.
    /// </summary>
    void RemoveTestsViaRegex(String pathExpression, String comparisonExpression, String expectedExpression, String actualExpression);

    /// <summary>
    /// Return summary oftest counts, i.e. n tests run, n tests passed.
    /// </summary>
    /// <returns></returns>
    String SummaryText { get; }

    string GenerateXmlReport(string testName);
  }

  /// <summary>
  /// Opening locations are produced as new trimmed surfaces by CreateOpeningLocation rather than by
  /// adding to Boundaries.
  /// </summary>
  public interface IIsmTrimmedSurface3D : IIsmGeometric3D
  {
    /// <summary>
    /// The surface being trimmed.
    /// </summary>
    IIsmSurface3D Surface { get; }

    /// <summary>
    /// The boundaries used to trim the surface.
    /// </summary>
    IIsmCurve3D[] Boundaries { get; }

    /// <summary>
    /// Acquire a copy of this object, all of its properties/fields recursively, expressed
    /// relative to the argument coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmTrimmedSurface3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

    /// <summary>
    /// Acquire an incoherent copy of this object, all of its properties/fields recursively,
    /// expressed relative to the global coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmTrimmedSurface3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

    /// <summary>
    /// Form without a projection direction. The two-argument overload describes that direction as
    /// optional.
    /// </summary>
    IIsmTrimmedSurface3D CreateOpeningLocation(IIsmCurve3D openingBoundary);

    /// <summary>
    /// Creates a trimmed surface to represent the described opening.
    /// </summary>
    /// <param name="openingBoundary">The boundary of the opening.</param>
    /// <param name="projectionDirection">The optional direction to project the boundary onto this surface.</param>
    /// <returns></returns>
    IIsmTrimmedSurface3D CreateOpeningLocation(IIsmCurve3D openingBoundary, IIsmPoint3D projectionDirection);
  }

  /// <summary>
  /// Returned by IIsmIModelHubApi.UpdateApplication. The three lists are read-only properties of
  /// the result.
  /// </summary>
  public interface IIsmUpdateApplicationInfo
  {
    IIsmModel OriginalModel { get; }
    IIsmModel UpdatedModel { get; }
    IList<IIsmObject> AddedObjects { get; }
    IList<IIsmObject> RemovedObjects { get; }
    IList<IIsmObject> ModifiedObjects { get; }
  }

  /// <summary>
  /// VaryingSection interface
  /// </summary>
  public interface IIsmVaryingSection : IIsmSection
  {
    /// <summary>
    /// Add a segment to the VaryingSection.
    /// </summary>
    /// <returns></returns>
    IIsmVaryingSectionSegment AddSegment();

    /// <summary>
    /// All VaryingSectionSegments that make up this VaryingSection in no particular order.
    /// </summary>
    IList<IIsmVaryingSectionSegment> Segments { get; }

    /// <summary>
    /// All VaryingSectionSegments that make up this VaryingSection in ascending INDEX order.
    /// </summary>
    IList<IIsmVaryingSectionSegment> SegmentsInOrder { get; }

    bool CopyShadowId();
  }

  /// <summary>
  /// VaryingSectionSegment interface
  /// </summary>
  public interface IIsmVaryingSectionSegment : IIsmSubObject
  {
    /// <summary>
    /// The Ordinate of the section which comprises part of a VaryingSection.
    /// This is a zero-based index.
    /// </summary>
    Int32 Index { get; }

    /// <summary>
    /// The VaryingSection that owns this section.
    /// </summary>
    IIsmVaryingSection VaryingSection { get; }

    /// <summary>
    /// The transition between the start and end section. Null sets +TRANSITION TYPE+ to be omitted from the output during persistence.
    /// </summary>
    Nullable<IsmTransition> Transition { get; set; }

    /// <summary>
    /// The section at the beginning of the Segment.
    /// </summary>
    IIsmConstantSection StartSection { get; set; }

    /// <summary>
    /// The section at the end of the Segment.
    /// </summary>
    IIsmConstantSection EndSection { get; set; }
  }

  /// <summary>
  /// Intersection and Difference accept any IIsmSpace3D, but Union accepts only another volume. The
  /// operand types of IIsmVolumeUnion3D follow the same rule.
  /// </summary>
  public interface IIsmVolume3D : IIsmSpace3D, IIsmGeometric3D
  {
    IIsmVolume3D Intersection(IIsmSpace3D other);
    IIsmVolume3D Difference(IIsmSpace3D other);
    IIsmVolume3D Union(IIsmVolume3D other);
    /// <summary>
    /// Derived volume interfaces redeclare Offset with a narrower return type. A call through an
    /// IIsmVolume3D reference binds to this one, so an implementing class must satisfy both.
    /// </summary>
    IIsmVolume3D Offset(IIsmPoint3D distance);

    /// <summary>
    /// Acquire a copy of this object, all of its properties/fields recursively, expressed
    /// relative to the argument coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolume3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

    /// <summary>
    /// Acquire an incoherent copy of this object, all of its properties/fields recursively,
    /// expressed relative to the global coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolume3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
  }

  /// <summary>
  /// FirstOperand is a volume and SecondOperand may be any space, matching the parameter of
  /// IIsmVolume3D.Difference.
  /// </summary>
  public interface IIsmVolumeDifference3D : IIsmVolume3D, IIsmSpace3D
  {
    IIsmVolume3D FirstOperand { get; }
    IIsmSpace3D SecondOperand { get; }

    /// <summary>
    /// Hides IIsmVolume3D.Offset, which has the same parameter. Which method runs depends on the
    /// static type of the reference.
    /// </summary>
    IIsmVolumeDifference3D Offset(IIsmPoint3D distance);

    /// <summary>
    /// Acquire a copy of this object, all of its properties/fields recursively, expressed
    /// relative to the argument coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeDifference3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

    /// <summary>
    /// Acquire an incoherent copy of this object, all of its properties/fields recursively,
    /// expressed relative to the global coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeDifference3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
  }

  /// <summary>
  /// A volume built from a 2D shape, a coordinate system, a thickness and a placement, with no
  /// operands.
  /// </summary>
  public interface IIsmVolumeExtrusion3D : IIsmVolume3D, IIsmSpace3D
  {
    IIsmCoordinateSystem3D CoordinateSystem { get; }
    IIsmShape2D BaseShape { get; }
    double Thickness { get; }
    IsmExtrusionPlacement Placement { get; }

    IIsmVolumeExtrusion3D Offset(IIsmPoint3D distance);

    /// <summary>
    /// Acquire a copy of this object, all of its properties/fields recursively, expressed
    /// relative to the argument coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeExtrusion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

    /// <summary>
    /// Acquire an incoherent copy of this object, all of its properties/fields recursively,
    /// expressed relative to the global coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeExtrusion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

  }

  /// <summary>
  /// Operand types mirror IIsmVolume3D.Intersection: the first operand is a volume and the second
  /// is any space.
  /// </summary>
  public interface IIsmVolumeIntersection3D : IIsmVolume3D, IIsmSpace3D
  {
    IIsmVolume3D FirstOperand { get; }
    IIsmSpace3D SecondOperand { get; }
    IIsmVolumeIntersection3D Offset(IIsmPoint3D distance);

    /// <summary>
    /// Acquire a copy of this object, all of its properties/fields recursively, expressed
    /// relative to the argument coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeIntersection3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

    /// <summary>
    /// Acquire an incoherent copy of this object, all of its properties/fields recursively,
    /// expressed relative to the global coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeIntersection3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
  }

  /// <summary>
  /// Both operands are volumes, as IIsmVolume3D.Union accepts no other space type.
  /// </summary>
  public interface IIsmVolumeUnion3D : IIsmVolume3D, IIsmSpace3D
  {
    IIsmVolume3D FirstOperand { get; }
    IIsmVolume3D SecondOperand { get; }
    IIsmVolumeUnion3D Offset(IIsmPoint3D distance);

    /// <summary>
    /// Acquire a copy of this object, all of its properties/fields recursively, expressed
    /// relative to the argument coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeUnion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

    /// <summary>
    /// Acquire an incoherent copy of this object, all of its properties/fields recursively,
    /// expressed relative to the global coordinate system.
    /// </summary>
    /// <param name="coordinateSystem">A 3D coordinate system.</param>
    /// <returns>A value type of this type.</returns>
    IIsmVolumeUnion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
  }

  /// <summary>
  /// IsmAnalysisKind enumeration 
  /// </summary>
  public enum IsmAnalysisKind
  {
    Unset = 0,
    Static = 200,
  }

  /// <summary>
  /// IsmAngleUnit enumeration 
  /// </summary>
  public enum IsmAngleUnit
  {
    Unset = 0,
    Degree = 10,
    Radian = 20,
  }

  /// <summary>
  /// For display in diagramming only.
  /// AreaSurfaceRebarDisplayProperties contains property name constants used for diagramming this object type.
  /// EvaluateDisplayProperty method outputs formatted string versions of the properties.
  /// GetOriginalDisplayProperty method outputs actual value of the property (in display units).
  /// GetDisplayProperty method falls back on returning formatted property value when actual value is not available.
  /// </summary>
  public static class IsmAreaSurfaceRebarDisplayProperties
  {
    /// <summary>
    /// These are the literal tokens passed to the display-property methods. Const values are copied
    /// into calling assemblies, so editing one does not reach callers until they are rebuilt.
    /// </summary>
    public const string MaterialName = "{$MaterialName}";
    public const string BarCount = "{$BarCount}";
    public const string BarSpacing = "{$BarSpacing}";
    public const string Placement = "{$Placement}";
  }

  /// <summary>
  /// IsmChangeMagnitude enumeration 
  /// </summary>
  public enum IsmChangeMagnitude
  {
    Unset = 0,
    Major = 10,
    Minor = 20,
  }

  /// <summary>
  /// For display in diagramming only.
  /// ConcentratedSurfaceRebarDisplayProperties contains property name constants used for diagramming this object type.
  /// EvaluateDisplayProperty method outputs formatted string versions of the properties.
  /// GetOriginalDisplayProperty method outputs actual value of the property (in display units).
  /// GetDisplayProperty method falls back on returning formatted property value when actual value is not available.
  /// </summary>
  public static class IsmConcentratedSurfaceRebarDisplayProperties
  {
    /// <summary>
    /// Several tokens, such as MaterialName, BarCount and Placement, are identical to those in
    /// IsmAreaSurfaceRebarDisplayProperties, so a token alone does not identify the object type.
    /// </summary>
    public const string MaterialName = "{$MaterialName}";
    public const string BarLength = "{$BarLength}";
    public const string BarCount = "{$BarCount}";
    public const string Placement = "{$Placement}";
    public const string BarSpacing = "{$BarSpacing}";
    public const string Width = "{$Width}";
  }

  /// <summary>
  /// IsmConcreteCompressiveStrengthTest enumeration 
  /// </summary>
  public enum IsmConcreteCompressiveStrengthTest
  {
    Unset = 0,
    BritishStandardsCube = 10,
    StandardCylinder = 20,
  }

  /// <summary>
  /// IsmConcretePropertyCalc enumeration 
  /// </summary>
  public enum IsmConcretePropertyCalc
  {
    Unset = 0,
    PerCode = 10,
    Specified = 20,
  }

  /// <summary>
  /// IsmCurve2DType enumeration 
  /// </summary>
  public enum IsmCurve2DType
  {
    Unset = 0,
    CircularArc = 100,
    CurveChain = 200,
    EllipticalArc = 250,
    LineSegment = 300,
    Polyline = 400,
  }

  /// <summary>
  /// IsmCurve3DType enumeration 
  /// </summary>
  public enum IsmCurve3DType
  {
    Unset = 0,
    CircularArc = 20,
    CurveChain = 30,
    EllipticalArc = 40,
    LineSegment = 100,
    Polyline = 200,
    Bspline = 300,
    ParabolaSegment = 400,
  }

  /// <summary>
  /// IsmCurveMemberAxialBehavior enumeration 
  /// </summary>
  public enum IsmCurveMemberAxialBehavior
  {
    Unset = 0,
    /// <summary>
    /// The enum has no Flags attribute. CompressionAndTension is 3, the same number as
    /// CompressionOnly | TensionOnly, and other combined numbers print as digits.
    /// </summary>
    CompressionOnly = 1,
    TensionOnly = 2,
    CompressionAndTension = 3,
  }

  /// <summary>
  /// IsmCurveMemberSystemKind enumeration 
  /// </summary>
  public enum IsmCurveMemberSystemKind
  {
    Unset = 0,
    ConcreteUnspecified = 100,
    ConcreteCastInPlace = 200,
    ConcreteCastInPlacePostTensioned = 300,
    ConcreteCastInPlaceReinforced = 400,
    ConcretePrecast = 500,
    ConcretePrecastPostTensioned = 600,
    ConcretePrecastPreTensioned = 700,
    ConcretePrecastReinforced = 800,
    MasonryUnspecified = 900,
    SteelUnspecified = 1300,
    SteelBuiltUp = 1400,
    SteelCable = 1500,
    SteelCastellated = 1600,
    SteelCellular = 1700,
    SteelColdFormed = 1750,
    SteelJoist = 1800,
    SteelRod = 1900,
    SteelRolled = 2000,
    SteelTruss = 2100,
    TimberUnspecified = 2200,
  }

  /// <summary>
  /// IsmCurveMemberUse enumeration 
  /// </summary>
  public enum IsmCurveMemberUse
  {
    Unset = 0,
    Beam = 100,
    Column = 200,
    HorizontalBrace = 300,
    StripFooting = 400,
    Pedestal = 450,
    Pile = 500,
    VerticalBrace = 600,
  }

  /// <summary>
  /// IsmDesignCheckKind enumeration
  /// </summary>
  public enum IsmDesignCheckKind
  {
    Unset = 0,
    Serviceability = 100,
    Strength = 200,
    Other = 1000,
  }

  /// <summary>
  /// IsmDesignCheckName enumeration
  /// </summary>
  public enum IsmDesignCheckName
  {
    Unset = 0,
    AxialCompression = 100,
    AxialTension = 200,
    Bending = 300,
    CrackWidth = 400,
    Deflection = 500,
    Interaction = 600,
    Shear = 700,
    Torsion = 800,
    Other = 1000,
  }

  /// <summary>
  /// IsmDesignMethod enumeration
  /// </summary>
  public enum IsmDesignMethod
  {
    Unset = 0,
    Check = 10,
    Design = 20,
    Other = 100,
  }

  /// <summary>
  /// IsmDesignStatus enumeration
  /// </summary>
  public enum IsmDesignStatus
  {
    Unset = 0,
    Fail = 10,
    Pass = 20,
    PassWithWarnings = 30,
  }

  /// <summary>
  /// IsmExtrusionPlacement enumeration 
  /// </summary>
  public enum IsmExtrusionPlacement
  {
    Unset = 0,
    Bottom = 10,
    Center = 20,
    Top = 30,
  }

  /// <summary>
  /// IsmFeatureAdditionUse enumeration
  /// </summary>
  public enum IsmFeatureAdditionUse
  {
    Unset = 0,
    BasePlate = 100,
    Connector = 200,
    EndPlate = 300,
    FlangeCover = 400,
    GussetPlate = 500,
    Haunch = 600,
    Opening = 650,
    OpeningAlongBase = 660,
    OpeningReinforcement = 700,
    ShearTab = 800,
    Splice = 900,
    WebDoubler = 1000,
    WebStiffener = 1100,
    Other = 10000,
    Invalid = 20000,
  }

  /// <summary>
  /// IsmFeatureSubtractionUse enumeration
  /// </summary>
  public enum IsmFeatureSubtractionUse
  {
    Unset = 0,
    BoltHole = 100,
    Coping = 200,
    EndCut = 300,
    Opening = 400,
    Recess = 500,
    ReducedSection = 700,
    Other = 1000,
  }

  /// <summary>
  /// IsmFixityDirection enumeration 
  /// </summary>
  public enum IsmFixityDirection
  {
    Unset = 0,
    /// <summary>
    /// Numbered exactly like IsmCurveMemberAxialBehavior, so a cast between the two keeps the
    /// matching name. The same holds only while both keep these numbers.
    /// </summary>
    CompressionOnly = 1,
    TensionOnly = 2,
    CompressionAndTension = 3,
  }

  /// <summary>
  /// IsmForceUnit enumeration 
  /// </summary>
  public enum IsmForceUnit
  {
    Unset = 0,
    Newton = 10,
    KiloNewton = 20,
    Pound = 30,
    Kip = 40,
    Kilogram = 50,
    MetricTon = 60,
  }

  /// <summary>
  /// IsmGridLineKind enumeration
  /// </summary>
  public enum IsmGridLineKind
  {
    Unset = 0,
    Circular = 10,
    R = 20,
    Radial = 30,
    S = 40,
    Custom = 50,
  }

  /// <summary>
  /// IsmLengthUnit enumeration 
  /// </summary>
  public enum IsmLengthUnit
  {
    Unset = 0,
    Millimeter = 10,
    Centimeter = 20,
    Meter = 30,
    Inch = 40,
    Foot = 50,
    Yard = 60,
  }

  /// <summary>
  /// IsmLimitState enumeration 
  /// </summary>
  public enum IsmLimitState
  {
    Unset = 0,
    Service = 10,
    Ultimate = 20,
  }

  /// <summary>
  /// IsmLoadCause enumeration
  /// </summary>
  public enum IsmLoadCause
  {
    Unset = 0,
    Blast = 50,
    DeadUnspecified = 100,
    DeadStructure = 110,
    DeadSuperimposed = 120,
    DeadConstruction = 130,
    EarthPressureUnspecified = 200,
    EarthPressureService = 210,
    EarthPressureUltimate = 220,
    Equipment = 250,
    FloorUnspecified = 300,
    FloorConstruction = 310,
    FloorResidential = 320,
    FloorOffice = 330,
    FloorAssembly = 340,
    FloorStorage = 350,
    FloorRetail = 360,
    FluidUnspecified = 400,
    FluidContained = 410,
    FluidUncontained = 420,
    GroundWaterPressure = 500,
    Hydrodynamic = 610,
    Hydrostatic = 620,
    Ice = 700,
    MechanicalVibration = 740,
    Notional = 750,
    ParkingUnspecified = 800,
    ParkingLight = 810,
    ParkingHeavy = 820,
    PostTensioning = 910,
    PostTensioningRestraint = 920,
    /// <summary>
    /// Shares 920 with PostTensioningRestraint, so the two names are one value. A switch can list
    /// only one of them, and Enum.ToString or Enum.GetName may return either name.
    /// </summary>
    Hyperstatic = 920,
    RoofUnspecified = 1000,
    RoofAccess = 1010,
    RoofRain = 1020,
    RoofSnowUnspecified = 1030,
    RoofSnowUniform = 1040,
    RoofSnowDrift = 1050,
    SeismicUnspecified = 1100,
    SeismicService = 1110,
    SeismicUltimate = 1120,
    Settlement = 1200,
    Shrinkage = 1300,
    Thermal = 1400,
    TimeHistory = 1450,
    WindUnspecified = 1500,
    WindService = 1510,
    WindUltimate = 1520,
    Other = 10000,
  }
  /// <summary>
  /// IsmLoadResistance enumeration
  /// </summary>
  public enum IsmLoadResistance
  {
    Unset = 0,
    GravityOnly = 100,
    GravityAndLateral = 200,
    LateralOnly = 300,
    None = 400,
    /// <summary>
    /// Same value as None, so testing for None also matches NonStructural. A switch can hold only
    /// one of the two as a case.
    /// </summary>
    NonStructural = 400,
  }
  /// <summary>
  /// IsmMassUnit enumeration 
  /// </summary>
  public enum IsmMassUnit
  {
    Unset = 0,
    Kilogram = 10,
    Pound = 20,
    MetricTon = 30,
  }

  /// <summary>
  /// IsmObjectType enumeration
  /// </summary>
  public enum IsmObjectType
  {
    /// <summary>
    /// Unset is 0, which is also the default of an unassigned field of this type.
    /// </summary>
    Unset = 0,
    Aluminum = 35,
    AnalysisDesign = 38,
    AnalysisResults = 40,
    AnalyticalModel = 45,
    AreaSurfaceRebar = 50,
    AreaSurfaceRebarLabelRule = 60,
    BeamCurveMember = 70,
    BuiltUpSection = 100,
    BuiltUpSectionComponent = 200,
    CableMember = 210,
    CartesianGrid = 225,
    CartesianGridLine = 227,
    Circle = 229,
    CircleParallelRebar = 231,
    CircleTieRebar = 233,
    CircularGridLine = 235,
    ColumnCurveMember = 237,
    CompositeDeck = 240,
    ConcentratedSurfaceRebar = 250,
    ConcentratedSurfaceRebarLabelRule = 260,
    Concrete = 300,
    CurveForceMemberLoad = 400,
    CurveMember = 700,
    CurveMemberAnalysisResults = 705,
    CurveMemberDesignCriteria = 708,
    CurveMemberConcreteDesignResults = 712,
    CurveMemberSteelDesignResults = 715,
    CurveSupport = 740,
    CustomGrid = 760,
    CustomGridLine = 761,
    CustomParallelRebar = 800,
    CustomPerpendicularRebar = 820,
    CustomSection = 900,
    CustomSteelDeck = 940,
    DiamondTieRebar = 1000,
    DesignParameter = 1015,
    DesignResults = 1020,
    FeatureAddition = 1060,
    FeatureSubtraction = 1065,
    GenericCurveMember = 1080,
    GridParallelRebar = 1100,
    LappedTopRectangleTieRebar = 1160,
    LayerParallelRebar = 1170,
    LoadCase = 1200,
    Masonry = 1215,
    MemberCheck = 1222,
    Node = 1235,
    NodeLink = 1255,
    OpenUTieRebar = 1270,
    OtherMaterial = 1280,
    ParallelChordSteelJoist = 1300,
    PerpendicularDimension = 1301,
    PipingAnchorSupport = 1302,
    PipingBendComponent = 1305,
    PipingConstantSupport = 1310,
    PipingDamperSupport = 1320,
    PipingFlangeComponent = 1323,
    PipingFlexibleJointComponent = 1325,
    PipingGuideSupport = 1330,
    PipingInclineSupport = 1335,
    PipingLine = 1340,
    PipingLineStopSupport = 1345,
    PipingNode = 1346,
    PipingNozzleComponent = 1347,
    PipingReducerComponent = 1350,
    PipingRotationSupport = 1355,
    PipingRunComponent = 1360,
    PipingSpringSupport = 1365,
    PipingTieLinkSupport = 1375,
    PipingValveComponent = 1380,
    PipingVStopSupport = 1385,
    PointForceMemberLoad = 1400,
    PointSupport = 1475,
    Proxy = 1550,
    RadialGrid = 1600,
    RadialGridLine = 1602,
    RebarCage = 1810,
    RebarMaterial = 1830,
    Rectangle = 1840,
    RectangleParallelRebar = 1850,
    RectangleTieRebar = 1860,
    ShearStudZone = 2200,
    SineWaveSteelDeck = 2210,
    SingleRebar = 2220,
    SjiParallelChordJoistGirder = 2230,
    SpiralTieRebar = 2270,
    StandardSteelDeck = 2290,
    Steel = 2300,
    Story = 2400,
    StraightPerpendicularRebar = 2420,
    SubStructure = 2450,
    ParametricSection = 2500,
    ParametricIShape = 2510,
    ParametricRegion = 2520,
    SurfaceForceMemberLoad = 2600,
    SurfaceMember = 2700,
    SurfaceMemberModifier = 2800,
    SurfaceMemberOpening = 2900,
    TableSection = 3000,
    TableSteelDeck = 3010,
    TableSteelJoist = 3020,
    Tendon = 3030,
    TendonDuctedSystem = 3040,
    TendonFixedEndAnchor = 3045,
    TendonNode = 3050,
    TendonSegment = 3055,
    TendonSet = 3060,
    TendonTensioningEndAnchor = 3065,
    TendonTightlySheathedSystem = 3070,
    Timber = 3080,
    TrussMember = 3090,
    VaryingSection = 3100,
    VaryingSectionSegment = 3200,
  }

  /// <summary>
  /// IsmParameterValueKind enumeration
  /// </summary>
  public enum IsmParameterValueKind
  {
    Unset = 0,
    Boolean = 10,
    Double = 20,
    Integer = 30,
    String = 40,
  }

  /// <summary>
  /// IsmParametricShapeKind enumeration 
  /// </summary>
  public enum IsmParametricShapeKind
  {
    Unset = 0,
    BentPlate = 50,
    C = 100,
    DoubleL = 200,
    DoubleT = 210,
    HollowCircle = 300,
    HollowRectangle = 400,
    I = 500,
    L = 600,
    RoundedC = 610,
    RoundedLippedC = 640,
    RoundedLippedZ = 660,
    RoundedHollowRectangle = 670,
    RoundedZ = 675,
    SchifflerizedL = 680,
    SolidCircle = 700,
    SolidRectangle = 800,
    Trapezoid = 850,
    T = 900,
    WebOnly = 950,
    Unknown = 10000,
  }

  /// <summary>
  /// IsmPipingBendType enumeration
  /// </summary>
  public enum IsmPipingBendType
  {
    Unset = 0,
    Elbow = 10,
    Close = 20,
    Wide = 30,
  }

  /// <summary>
  /// IsmPipingBranchingType enumeration
  /// </summary>
  public enum IsmPipingBranchingType
  {
    Unset = 0,
    Welding = 10,
    Reinforced = 20,
    Unreinforced = 30,
    Extruded = 40,
    Contour = 50,
    Fitting = 60,
    Other = 70,
  }

  /// <summary>
  /// IsmPipingFlangePlacement enumeration
  /// </summary>
  public enum IsmPipingFlangePlacement
  {
    Unset = 0,
    /// <summary>
    /// Same names as IsmPlacementSurface and IsmExtrusionPlacement, but numbered 1 to 3 instead of
    /// 10 to 30. Converting between them by cast does not keep the meaning, so convert by name.
    /// </summary>
    Bottom = 1,
    Center = 2,
    Top = 3,
  }

  /// <summary>
  /// IsmPipingFlangeType enumeration
  /// </summary>
  public enum IsmPipingFlangeType
  {
    Unset = 0,
    SlipOn = 10,
    WeldNeck = 20,
    LapJoint = 30,
    Blind = 40,
    Socket = 50,
    NonStandard = 60,
  }

  /// <summary>
  /// IsmPipingJointType enumeration
  /// </summary>
  public enum IsmPipingJointType
  {
    Unset = 0,
    UserDefined = 10,
    ButtWeld = 20,
    SlipOn = 30,
    SocketWeld = 40,
    LapJoint = 50,
    ThreadedJoint = 60,
    WeldNeck = 70,
    ButtWeldTransition = 80,
    SocketWeldNoUndercut = 90,
    AsmeButtAsWelded = 100,
    AsmeFlushButtWelded = 110,
    AsmeAsWeldedButtWeldNb4250Transition = 120,
    AsmeFlushButtWeldNb4250Transition = 130,
    AsmeAsWeldedButtWeld13Transition = 140,
    AsmeFlushButtWeld13Transition = 150,
    AsmeSocketOrFilletWeld = 160,
    AsmeAnsiB162530TaperedTransition = 170,
    Iso14692SpigotSocket = 180,
    Iso14692Threaded = 190,
    Iso14692Flange = 200,
    Iso14692Laminated = 210,
    HdpeButtFusion = 220,
  }

  /// <summary>
  /// IsmPipingNozzleFlexibilityType enumeration
  /// </summary>
  public enum IsmPipingNozzleFlexibilityType
  {
    Unset = 0,
    Asme = 20,
    Api650 = 40,
    Wrc297 = 60,
    Bijlaard = 80,
    Spherical = 100,
    User = 120,
  }

  /// <summary>
  /// IsmPipingSpringSupportDesignMethod enumeration
  /// </summary>
  public enum IsmPipingSpringSupportDesignMethod
  {
    Unset = 0,
    HotLoad = 10,
    ColdLoad = 20,
  }

  /// <summary>
  /// IsmPipingSupportGapType enumeration
  /// </summary>
  public enum IsmPipingSupportGapType
  {
    Unset = 0,
    Weightless = 10,
    AsBuilt = 20,
  }

  /// <summary>
  /// IsmPipingSupportHangerType enumeration
  /// </summary>
  public enum IsmPipingSupportHangerType
  {
    Unset = 0,
    Hanger = 10,
    Can = 20,
  }

  /// <summary>
  /// IsmPipingVStopSupportType enumeration
  /// </summary>
  public enum IsmPipingVStopSupportType
  {
    Unset = 0,
    Bidirectional = 10,
    RodHanger = 20,
    Shoe = 30,
  }

  /// <summary>
  /// IsmPipingValveType enumeration
  /// </summary>
  public enum IsmPipingValveType
  {
    Unset = 0,
    GateFlanged = 200,
    GlobeFlanged = 400,
    SwingCheckFlanged = 600,
    TiltingDiskCheckFlanged = 800,
    BallSideEntryFlanged = 1000,
    GateButtweld = 1200,
    GlobeButtweld = 1400,
    SwingCheckButtweld = 1600,
    TiltingDiskCheckButtweld = 1800,
    NonStandard = 2000,
  }

  /// <summary>
  /// IsmPlacementSurface enumeration
  /// </summary>
  public enum IsmPlacementSurface
  {
    Unset = 0,
    Bottom = 10,
    Center = 20,
    Top = 30,
  }

  /// <summary>
  /// IsmQuantityKind enumeration
  /// </summary>
  public enum IsmQuantityKind
  {
    Unset = 0,
    Angle = 100,
    Area = 200,
    Density = 300,
    Force = 400,
    ForceMoment = 500,
    Length = 600,
    Mass = 700,
    Volume = 800,
    Time = 900,
    TemperatureAbsolute = 1000,
    TemperatureChange = 1100,
    ThermalExpansionCoefficient = 1110,
    Stress = 1200,
    Other = 1300,
  }

  /// <summary>
  /// IsmRebarCoating enumeration
  /// </summary>
  public enum IsmRebarCoating
  {
    Unset = 0,
    Epoxy = 10,
    Galvanized = 20,
    None = 30,
    Other = 1000,
  }

  /// <summary>
  /// IsmRebarConstrainedDimension enumeration 
  /// </summary>
  public enum IsmRebarConstrainedDimension
  {
    /// <summary>
    /// No Unset member: default(IsmRebarConstrainedDimension) is 0, which matches no name here, so
    /// an unassigned field cannot be told apart by name.
    /// </summary>
    BarSpacing = 10,
    BarCount = 20,
    LayoutWidth = 30,
  }

  /// <summary>
  /// IsmRebarDetailingCode enumeration
  /// </summary>
  public enum IsmRebarDetailingCode
  {
    Unset = 0,
    A23_3 = 100,
    Aci318 = 200,
    Aci318Metric = 300,
    AS3600 = 400,
    BS8110 = 500,
    CP65 = 600,
    EuroCode2 = 700,
    EuroCode2Malaysia = 800,
    EuroCode2Singapore = 900,
    EuroCode2UK = 1000,
    GB50010 = 1100,
    IS456 = 1200,
  }

  /// <summary>
  /// IsmRebarHook enumeration
  /// </summary>
  public enum IsmRebarHook
  {
    Unset = 0,
    Anchor = 10,
    Hook90 = 20,
    Hook135 = 30,
    Hook180 = 40,
    LapSplice = 50,
    MechanicalSplice = 60,
    None = 70,
    OffsetLapSplice = 80,
    WeldedSplice = 90,
    Hook30D = 100,
    Hook40D = 110,
    Hook80 = 120,
    Other = 1000,
  }

  /// <summary>
  /// IsmRebarSurface enumeration
  /// </summary>
  public enum IsmRebarSurface
  {
    Unset = 0,
    Deformed = 10,
    Smooth = 20,
    Other = 1000,
  }

  /// <summary>
  /// IsmRebarUse enumeration 
  /// </summary>
  public enum IsmRebarUse
  {
    Unset = 0,
    Primary = 10,
    SeismicTie = 20,
    Tie = 30,
  }

  /// <summary>
  /// IsmSectionPlacementPoint enumeration 
  /// </summary>
  public enum IsmSectionPlacementPoint
  {
    Unset = 0,
    LeftBottom = 1,
    MiddleBottom = 2,
    RightBottom = 3,
    LeftMiddle = 4,
    MiddleMiddle = 5,
    RightMiddle = 6,
    LeftTop = 7,
    MiddleTop = 8,
    RightTop = 9,
    CentroidCentroid = 10,
    /// <summary>
    /// Alias of CentroidCentroid, both 10. Parsing either name yields the same value, and printing
    /// it may give either name.
    /// </summary>
    Centroid = 10,
    CentroidBottom = 11,
    LeftCentroid = 12,
    RightCentroid = 13,
    CentroidTop = 14,
    ShearCenter = 15,
    /// <summary>
    /// Kept as an alias of ShearCenter with the same value 15, so existing callers still compile,
    /// with a warning.
    /// </summary>
    [Obsolete("Use ShearCenter instead")]
    ShearShear = 15,
    ShearBottom = 16,
    LeftShear = 17,
    RightShear = 18,
    ShearTop = 19,
  }

  /// <summary>
  /// IsmShape2DType enumeration 
  /// </summary>
  public enum IsmShape2DType
  {
    Unset = 0,
    MultiSurface = 100,
    Surface = 200,
  }

  /// <summary>
  /// IsmSpace3DType enumeration
  /// </summary>
  public enum IsmSpace3DType
  {
    Unset = 0,
    HalfPlaneSpace = 100,
    SolidExtrusion = 200,
    SpaceDifference = 300,
    SpaceIntersection = 400,
    SpaceUnion = 600,
    VolumeDifference = 700,
    VolumeExtrusion = 800,
    VolumeIntersection = 900,
    VolumeUnion = 1000,
  }

  /// <summary>
  /// IsmSteelDeckKind enumeration
  /// </summary>
  public enum IsmSteelDeckKind
  {
    Unset = 0,
    Custom = 100,
    SineWave = 200,
    Standard = 300,
    Unknown = 1000,
  }

  /// <summary>
  /// IsmSteelJoistBearing enumeration
  /// </summary>
  public enum IsmSteelJoistBearing
  {
    Unset = 0,
    Bottom = 10,
    Top = 20,
  }

  /// <summary>
  /// IsmSteelJoistKind enumeration
  /// </summary>
  public enum IsmSteelJoistKind
  {
    Unset = 0,
    ParallelChord = 300,
    SjiGirderParallelChord = 400,
  }

  /// <summary>
  ///IsmSurface2DType enumeration 
  /// </summary>
  public enum IsmSurface2DType
  {
    Unset = 0,
    PerimeterSurface = 200,
  }

  /// <summary>
  /// IsmSurface3DType enumeration
  /// </summary>
  public enum IsmSurface3DType
  {
    Unset = 0,
    Plane = 10,
    Cylinder = 20,
    EllipticalCylinder = 30,
  }

  /// <summary>
  /// IsmSurfaceMemberBendingBehavior enumeration
  /// </summary>
  public enum IsmSurfaceMemberBendingBehavior
  {
    Unset = 0,
    OneWay = 1,
    /// <summary>
    /// Numbers are not in listing order: TwoWayTwistFree (3) lies between OneWay (1) and TwoWay
    /// (7). Any range or ordering test must use the numbers, not the declaration order.
    /// </summary>
    TwoWay = 7,
    TwoWayTwistFree = 3,
  }

  /// <summary>
  /// IsmSurfaceMemberModifierUse enumeration
  /// </summary>
  public enum IsmSurfaceMemberModifierUse
  {
    Unset = 0,
    ColumnCapital = 100,
  }

  /// <summary>
  /// IsmSurfaceMemberSystemKind enumeration
  /// </summary>
  public enum IsmSurfaceMemberSystemKind
  {
    Unset = 0,
    ConcreteUnspecified = 100,
    ConcreteCastInPlace = 200,
    ConcretePrecast = 300,
    MasonryUnspecified = 350,
    SteelUnspecified = 400,
    SteelDeck = 410,
    SteelDeckWithConcreteFill = 420,
    TimberUnspecified = 500,
  }

  /// <summary>
  /// IsmSurfaceMemberUse enumeration
  /// </summary>
  public enum IsmSurfaceMemberUse
  {
    Unset = 0,
    Cladding = 100,
    Footing = 200,
    PileCap = 300,
    Slab = 400,
    Wall = 600,
  }

  /// <summary>
  /// IsmSurfaceRebarPlacement enumeration 
  /// </summary>
  public enum IsmSurfaceRebarPlacement
  {
    /// <summary>
    /// No member is 0, so default(IsmSurfaceRebarPlacement) is not a named placement.
    /// </summary>
    SlabTopMajorDirection = 10,
    SlabTopMinorDirection = 20,
    SlabCenterMajorDirection = 30,
    SlabCenterMinorDirection = 40,
    SlabBottomMajorDirection = 50,
    SlabBottomMinorDirection = 60,
    WallFace1MajorDirection = 70,
    WallFace1MinorDirection = 80,
    WallCenterMajorDirection = 90,
    WallCenterMinorDirection = 100,
    WallFace2MajorDirection = 110,
    WallFace2MinorDirection = 120,
  }

  /// <summary>
  /// IsmTemperatureUnit enumeration 
  /// </summary>
  public enum IsmTemperatureUnit
  {
    Unset = 0,
    Kelvin = 10,
    Rankine = 20,
    Celsius = 30,
  }

  /// <summary>
  /// TendonDuctShapeType enumeration
  /// </summary>
  public enum IsmTendonDuctShapeType
  {
    /// <summary>
    /// These tendon enums name their zero member Unspecified instead of the Unset used elsewhere,
    /// so code matching on the Unset name will not find it.
    /// </summary>
    Unspecified = 0,
    Flat = 10,
    Round = 20,
    Oval = 30,
  }

  /// <summary>
  /// IsmTendonStrandType enumeration 
  /// </summary>
  public enum IsmTendonStrandType
  {
    Unspecified = 0,
    Wire = 10,
    Strand = 20,
    Bar = 30,
  }

  /// <summary>
  /// IsmTransition enumeration
  /// </summary>
  public enum IsmTransition
  {
    Unset = 0,
    Linear = 10,
    ParabolicAtStart = 20,
    ParabolicAtEnd = 30,
    ParabolicAtBothEnds = 40,
  }

  /// <summary>
  /// IsmUserUnit enumeration
  /// </summary>
  public enum IsmUserUnits
  {
    Unset = 0,
    Imperial = 100,
    Metric = 200,
    SI = 300,
  }
}
