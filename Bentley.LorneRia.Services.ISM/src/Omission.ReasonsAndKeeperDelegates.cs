/*
 * Declares two callback signatures, one taking an ISM object type and one taking an object type
 * with a property name, plus an enumeration of named reason codes. Nothing here runs on its own:
 * behavior comes from the methods bound to the delegates and from code that switches on the enum
 * values.
 */
namespace Bentley.LorneRia.Services.ISM
{
    public delegate void AddKeeperObjectTypeDelegate(Bentley.Structural.Ism.Api_9_0.IsmObjectType Value);
    public delegate void AddKeeperPropertyDelegate(Bentley.Structural.Ism.Api_9_0.IsmObjectType ObjectType, string PropertyName);

    /// <summary>
    /// Members take implicit values from 0 in declaration order. Inserting or reordering a member
    /// shifts the value of every later member, which matters wherever these codes are stored or
    /// compared as integers.
    /// </summary>
    enum EOmission
    {
        PointLoadsMoreThan24,
        PointLoadsOnSurfaceMember,
        PointLoadsOutsideMember,
        PointMemberLoadsWithMoment,
        PointMemberLoadsEccentricity,

        DistributedLoadsMoreThan24,
        DistributedLoadsLocationMoreThanTwoPoints,

        ShellLoadWithMoment,
        ShellLoadNonUniform,
        ShellLoadNonPerpendicular,

        SurfaceLoadsMoreThanOne,

        VaryingSectionSegmentsMoreThan1,

        VaryingStartOrEndSectionInvalidType,
        VaryingStartBuiltUpSectionInvalid,
        VaryingEndBuiltUpSectionInvalid,
        VaryingDifferentShape,
        VaryingDifferentDimensions,
        VaryingDifferentTransition,

        CurveMemberLocationMoreThan2Points,

        SurfaceMemberBoundaryMoreThan1Point,
        SurfaceMemberNotPlanar,
        SurfaceMemberOpeningBoundaryMoreThan1Point,
        SurfaceMemberOpeningInvalidBoundary,
        SurfaceMemberOpeningNotRerefencedSurface,
        SurfaceMemberOpeningInvalidAxis,

        SurfaceMemberDifferentUseKind,
        FeatureAdditionDifferentUseKind,

        CurveMemberInvalid,
        CurveMemberLoadResistanceInvalid,
        CurveMemberZeroLength,

        SurfaceMemberInvalid,
        SurfaceMemberOpeningInvalid,

        VaryingSectionInvalid,

        CurveLoadForceMemberInvalid,
        SurfaceLoadForceMemberInvalid,
        SurfaceLoadInvalid,
        SurfaceLoadResistanceInvalid,

        SurfaceIsNotAssignedToLoad,

        PointLoadForceMemberInvalid,

        BuiltUpSectionComponentsCount,
        BuiltUpSectionComponentsKind,

        UnusedSectionDoesntHasName,
    }
}
