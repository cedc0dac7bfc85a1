/*
 * Warning codes that designs and analyses report in their Warnings lists, next to the AciError
 * codes.
 */
namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Members are numbered from zero in declaration order, so inserting a member shifts the number
    /// of every member after it.
    /// </summary>
    public enum AciWarning { NoEquilibrium, 
                                ColumnAscAbove4percent,
                                ShearMinimumDensityOrMaxSpacingRequirementsNotSatisifed,
                                TorsionMomentsCannotBeIgnoredInTheAxialBendingDesignOrAnalysis,
                                PotentiallyInsufficientLongitudinalTorsionReinforcementInTorsionCore,
                                SpiralTransverseReinforcementIgnored,
                                NonSpiralTransverseReinforcementIgnored,
                                OpenTransverseReinforcementIgnored,
                                InsufficientLongitudinalReinforcementTorsionDiameter,
                                DeepFlexuralMemberDetected,
                                InsufficentSkinReinforcementSideCoverage }
}
