using System;
using System.Runtime.InteropServices;

namespace SteelTrussConnectionElements;

public enum TrussBranchPlacementOrder
{
    OverlappedOrder = 0,
    OverlappingOrder = 1,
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
    KT_4_5_6 = 56
}

[ComVisible(true), Guid("B1EBA387-6A76-4C0C-ADB7-32FCB3FD2293")]
public enum TrussWeldType
{
    Fillet = 0,
    FullPenetration = 1,
    PartialPenetration = 2
}

[ComVisible(true), Guid("137CF379-81EC-482B-B054-0E87209D1789"), Flags()]
public enum BranchOrientation
{
    TopRight = 1,
    Top = 2,
    TopLeft = 4,
    BottomLeft = 8,
    Bottom = 16,
    BottomRight = 32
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
    Side = 1
}
