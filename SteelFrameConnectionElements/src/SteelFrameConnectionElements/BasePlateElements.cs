namespace SteelFrameConnectionElements;

// The base plate choices the connection view models offer as dropdowns (int keys cast to these
// enums). Members are the names the parts use; a value no part names keeps its dropdown key only.

/// <summary>
/// The axis about which a base plate is designed.
/// </summary>
public enum BasePlateDesignAxisOption
{
    PerpendicularToColumn = 0,
    ParalellToColumn = 1,
    CalculateAlways = 2
}

/// <summary>
/// How the bearing pressure under a base plate is distributed.
/// </summary>
public enum BasePlatePressureDistributionTypes
{
    BrickStress = 0
}

/// <summary>
/// Where a base plate stands on its support.
/// </summary>
public enum BasePlateLocationOnSupport
{
    CenterXandY = 0,
    CenterX = 1,
    CenterY = 2,
    Both = 3,
    OutEdgeTowardsYPlus = 4,
    OutEdgeTowardsYMinus = 5,
    TopFlange = 6,
    TopFlangeAndFrontOfWeb = 7,
    TopFlangeAndBackOfWeb = 8,
    TopFlangeAndBetweenFlanges = 9,
    TopFlangeAndInsideWebs = 10,
    AllAroundShape = 11,
    InsideContourOfHSS = 12,
    OutsideContourOfHSS = 13,
    Roof = 14
}

/// <summary>
/// The direction of a shear lug's long side under the plate.
/// </summary>
public enum BasePlateShearLugOrientation
{
    OrientedLengthwise = 0,
    OrientedCrosswise = 1
}

/// <summary>
/// How a base plate is stiffened, or how it is joined to the column.
/// </summary>
public enum BasePlateType
{
    BasePlateNoStiffener = 0,
    BasePlateVerticalStiffener = 1,
    BasePlateHorizontalStiffener = 2,
    Free = 3,
    Welded = 4,
    Bolted = 5,
    WeldedAndStiffeners = 6,
    WeldedAndHaunches = 7
}

/// <summary>
/// What the optimisation of a base plate keeps while it sizes the anchors.
/// </summary>
public enum BasePlateAnchorsOptimization
{
    NumberofAnchors = 0,
    Diameter = 1,
    None = 2,
    SizeofAnchor = 3,
    ParentColumn = 4
}

/// <summary>
/// How the concrete bearing stress under a base plate is calculated (dropdown keys 0 and 1).
/// </summary>
public enum BearingStressCalcMethod
{
}

/// <summary>
/// The bar size of anchor reinforcement (dropdown keys: 0-10 AISC, 11-18 EN).
/// </summary>
public enum ReinforcementBarSize
{
}

/// <summary>
/// The kind of shear key under a base plate (dropdown keys 0-2).
/// </summary>
public enum ShearKeyType
{
}
