/*
 * Error codes that section and frame designs and analyses report in their Errors lists.
 */
namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Members are numbered implicitly from zero. NoEquilibrium is also a member of AciWarning, but
    /// the two enums are distinct types and need a cast to convert between them.
    /// </summary>
    public enum AciError {  NoEquilibrium,
                            BiaxialInteractionCalculationError,
                            NoShearCore,
                            NoTorsionCore,         
                            AboveMaximumShearCapacity,
                            EffectiveShearDepthOrWidthEqualToZero,
                            NoSkinReinforcementDesignSpecError,
                            InsufficientOrNotWellDistributedMinimumTorsionLongitudinalSteel,
                            NoAvailableReinforcementSpecInRequiredPositionForMinimumReinforcement,
                            SpecifiedTransverseReinforcementTypeNotSuitableForMemberType,
                            AnalysisResultMinLimitGreaterThanMaxLimit
}
}
