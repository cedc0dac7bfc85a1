using System;
using System.Runtime.InteropServices;

namespace SteelTrussConnectionElements;

/// <summary>
/// Which branch of a side laps over its neighbour. RightBranchOnTop is the overlapped order;
/// B1B3B2 (branches laid 1, 3, 2) the overlapping one.
/// </summary>
public enum TrussBranchPlacementOrder
{
    OverlappedOrder = 0,
    OverlappingOrder = 1,
    RightBranchOnTop = OverlappedOrder,
    B1B3B2 = OverlappingOrder,
}

/// <summary>
/// Each value is the bitwise OR of its branch positions: 1, 2, 4, 8, 16 and 32 stand for positions
/// 1 to 6. For example, X_1_4 = 1|8 = 9 and KT_4_5_6 = 8|16|32 = 56.
/// </summary>
public enum TrussBranchValidConfiguration
{
    None = 0,
    Y_1 = 1,
    Y_3 = 4,
    Y_4 = 8,
    Y_6 = 32,
    T_2 = 2,
    T_5 = 16,
    X_1_4 = 9,
    X_3_6 = 36,
    X_1_3_4_6 = 45,
    X_2_5 = 18,
    K_1_3 = 5,
    K_4_6 = 40,
    KN_1_2 = 3,
    KN_2_3 = 6,
    KN_4_5 = 24,
    KN_5_6 = 48,
    KT_1_2_3 = 7,
    KT_4_5_6 = 56,
    // The two-branch K configurations under the names the connections' rules use.
    KPlusNRightBranch = KN_1_2,
    KGroupOfTwoTopBranches = K_1_3,
    KPlusNLeftBranch = KN_2_3,
    KPlusNBottomLeftBranch = KN_4_5,
    KGroupOfTwoBottomBranches = K_4_6,
    KPlusNBottomRightBranch = KN_5_6
}

[ComVisible(true), Guid("B1EBA387-6A76-4C0C-ADB7-32FCB3FD2293")]
public enum TrussWeldType
{
    Fillet = 0,
    FullPenetration = 1,
    PartialPenetration = 2,
    /// <summary>
    /// The connections' default: a fillet weld.
    /// </summary>
    TypeSAW = Fillet
}

[ComVisible(true), Guid("137CF379-81EC-482B-B054-0E87209D1789"), Flags()]
public enum BranchOrientation
{
    TopRight = 1,
    Top = 2,
    TopLeft = 4,
    BottomLeft = 8,
    Bottom = 16,
    BottomRight = 32,
    // The designs name the same positions by their model numbers 1 to 6 (UR, U, UL, LL, L, LR),
    Branch1 = TopRight,
    Branch2 = Top,
    Branch3 = TopLeft,
    Branch4 = BottomLeft,
    Branch5 = Bottom,
    Branch6 = BottomRight,
    // the two-branch design by the pairs they form (opposite: X_1_4, X_2_5, X_3_6; same side:
    // the K pairs),
    Twobranches_OppositeBottom = TopRight,
    Twobranches_OppositeLeftSide = Top,
    Twobranches_OppositeLeft = TopLeft,
    Twobranches_OppositeTop = BottomLeft,
    Twobranches_OppositeRightSide = Bottom,
    Twobranches_OppositeRight = BottomRight,
    // the three-branch design its outer branches (Rgt the right, Lef the left one of the top
    // set),
    Rgt = TopRight,
    Lef = TopLeft,
    // and the four-branch design its two X pairs (1-3 and 2-4 in the joint's order).
    RightUpperChord = TopRight,
    BottomRightChord = TopLeft,
    LeftUpperChord = BottomLeft,
    BottomLeftChord = BottomRight
}

/// <summary>
/// None is 0, so Angle_90 equals 2, not 90. Degrees cannot be cast directly.
/// </summary>
[ComVisible(true), Guid("36ACE1B0-5773-4F2C-8BA6-202C215E63C0")]
public enum BranchRotationAngle
{
    None = 0,
    Angle_0 = 1,
    Angle_90 = 2,
    Angle_180 = 3,
    Angle_270 = 4
}

public enum AdjacentBranchConfiguration
{
    Gapped = 0,
    Overlapped = 1
}

public enum TrussReinforcingPlateType
{
    /// <summary>
    /// None is -1, so the default value 0 is Flange, not None.
    /// </summary>
    None = -1,
    Flange = 0,
    Side = 1,
    ReinforcedFlange = Flange,
    ReinforcedSide = Side
}
