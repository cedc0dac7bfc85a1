using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Contains the Aci 318 physical unit for the service.
    /// </summary>
    /// <remarks>This class is meant to be used internally
    /// within the 318 based service projects. </remarks>
    internal class AciUnits
    {
        /// <summary>
        /// Radian for the service.  1 * conversion factor to the user defined unit.
        /// </summary>
        public static double Radian
            => UnitConverter.ConversionFactor(AngleUnit.Radians,
                ConcreteDesignCore.CurrentUnits.CurrentUnitSystem.Angle);

        /// <summary>
        /// Helper property that contains the reciprocal of <see cref="Radian"/>
        /// </summary>
        public static double ToRadian => 1 / Radian;

        /// <summary>
        /// Inch for the service.  1 * conversion factor to the user defined unit.
        /// </summary>
        public static double Inch
            => UnitConverter.ConversionFactor(LengthUnit.Inch,
                ConcreteDesignCore.CurrentUnits.CurrentUnitSystem.Length);

        /// <summary>
        /// Helper property that contains the reciprocal of <see cref="Inch"/>
        /// </summary>
        public static double ToInch => 1 / Inch;

        /// <summary>
        /// Pound for the service.  1 * conversion factor to the user defined unit.
        /// </summary>
        public static double Pound
            => UnitConverter.ConversionFactor(ForceUnit.POUNDS,
                ConcreteDesignCore.CurrentUnits.CurrentUnitSystem.Force);

        /// <summary>
        /// Helper property for Pound per Inch Square.
        /// </summary>
        public static double Psi => Pound / Inch / Inch;

        /// <summary>
        /// Helper property that contains the reciprocal of <see cref="Psi"/>
        /// </summary>
        public static double ToPsi => 1 / Psi;

        /// <summary>
        /// Degree for the service.  1 * conversion factor to the user defined unit.
        /// </summary>
        public static double Degree
            => UnitConverter.ConversionFactor(AngleUnit.Degrees,
                ConcreteDesignCore.CurrentUnits.CurrentUnitSystem.Angle);

        /// <summary>
        /// Pound Mass for the service.  1 * conversion factor to the user defined unit.
        /// </summary>
        public static double PoundMass
            => UnitConverter.ConversionFactor(MassUnit.LB,
                ConcreteDesignCore.CurrentUnits.CurrentUnitSystem.Mass);

        /// <summary>
        /// Foot for the service.  1 * conversion factor to the user defined unit.
        /// </summary>
        public static double Foot
            => UnitConverter.ConversionFactor(LengthUnit.Feet,
                ConcreteDesignCore.CurrentUnits.CurrentUnitSystem.Length);

        /// <summary>
        /// Pound Mass Per Cubic Foot for the service.  
        /// The pound mass divided by the cubic foot.
        /// </summary>
        public static double PoundMassPerCubicFoot
            => PoundMass / Foot / Foot / Foot;
    }

    /// <summary>
    /// Contains Aci 318 root function extension methods  
    /// relating to <see cref="AciCriterion"/>
    /// </summary>
    public static class AciCriterionExtensions
    {
        /// <summary>
        /// Converts and returns the user friendly string representing the <see cref="AciCriterion"/>
        /// </summary>
        /// <param name="criterion">The <see cref="AciCriterion"/> to be converted.</param>
        /// <returns>The user friendly string.</returns>
        public static string ToUserString(this AciCriterion criterion)
        {
            // Each criterion maps to the clause number of the code written with dots. A criterion
            // that covers several clauses lists them joined by slashes, so a single label can name
            // more than one clause.
            switch(criterion)
            {
                // cNone maps to an empty text rather than to its member name, so an unset
                // criterion shows no clause label at all.
                case AciCriterion.cNone:
                    return "";
                // A user-defined criterion has no clause number, so a plain word is shown in its
                // place.
                case AciCriterion.cUser:
                    return "user";
                // This member name carries no clause numbers, so the clause list exists only in
                // this text. Keep it in step if the grouping of clauses changes.
                case AciCriterion.cBeamSpanDetailing:
                    return "9.7.3.8.1/9.7.3.8.2/9.7.3.8.4";
                case AciCriterion.cBeamIntegritySpanDetailing:
                    return "9.7.7.1/9.7.7.2";
                case AciCriterion.c9_3_3_1:
                    return "9.3.3.1";
                case AciCriterion.c9_5_3and9_5_4:
                    return "9.5.3/9.5.4";
                case AciCriterion.c9_5_2:
                    return "9.5.2";
                case AciCriterion.c9_6_1_2:
                    return "9.6.1.2";
                case AciCriterion.c9_6_1_2_with_9_6_1_3:
                    return "9.6.1.2/9.6.1.3";
                case AciCriterion.c9_7_2_1:
                    return "9.7.2.1";
                case AciCriterion.c9_7_2_2:
                    return "9.7.2.2";
                case AciCriterion.c9_7_2_3:
                    return "9.7.2.3";
                case AciCriterion.c9_7_6_4_2_and_3:
                    return "9.7.6.4.2/9.7.6.4.3";
                case AciCriterion.c10_5_3and10_5_4:
                    return "10.5.3/10.5.4";
                case AciCriterion.c10_5_2:
                    return "10.5.2";
                case AciCriterion.c10_6_1:
                    return "10.6.1";
                case AciCriterion.c10_7_2_1:
                    return "10.7.2.1";
                case AciCriterion.c10_7_3_1:
                    return "10.7.3.1";
                case AciCriterion.c10_7_6_1_2:
                    return "10.7.6.1.2";
                // Any member without its own case falls back to Enum.ToString. That gives the
                // member name for a defined value, or the number in decimal for a value outside
                // the enum. Adding an enum member therefore never throws here, but it shows its
                // identifier until a case is added.
                default:
                    return criterion.ToString();
            }
        }
    }

    /// <summary>
    /// Contains Aci 318 root function extension methods  
    /// relating to <see cref="AciError"/>
    /// </summary>
    public static class AciErrorExtensions
    {
        /// <summary>
        /// Converts and returns the user friendly string representing the <see cref="AciError"/>
        /// </summary>
        /// <param name="error">The <see cref="AciError"/> to be converted.</param>
        /// <returns>The user friendly string.</returns>
        public static string ToUserString(this AciError error)
        {
            // Same fallback rule as for criteria: an error without a case is shown by its enum
            // member name.
            switch (error)
            {
                // This text is identical to the AciWarning.NoEquilibrium text, so the condition
                // reads the same whether it is reported as an error or as a warning. Editing one
                // leaves the two out of step.
                case AciError.NoEquilibrium:
                    return "Equilibrium was unable to be achieved in strain calculation with current cross section reinforcement.";
                case AciError.BiaxialInteractionCalculationError:
                    return "Error in biaxial interaction calculations.";
                case AciError.AboveMaximumShearCapacity:
                    return "Shear demand exceeds concrete strut capacity.  Shear design will fail.";
                case AciError.NoShearCore:
                    return "No shear core provided to resist applied shear forces. Shear design will fail.";
                case AciError.NoTorsionCore:
                    return "No torsion core provided to resist applied torsion moments. Torsion design will fail.";
                case AciError.EffectiveShearDepthOrWidthEqualToZero:
                    return "The effective shear width or depth is zero.  Shear design will fail.";
                case AciError.NoSkinReinforcementDesignSpecError:
                    return "No rebar design specs were provided to reinforce the required face for skin reinforcement.";
                case AciError.InsufficientOrNotWellDistributedMinimumTorsionLongitudinalSteel:
                    // The clause number in this text is written out literally rather than taken
                    // from an AciCriterion label.
                    return "The longitudinal torsion reinforcement quantity and/or layout is not sufficient to satisfy 9.6.4.3";
                case AciError.NoAvailableReinforcementSpecInRequiredPositionForMinimumReinforcement:
                    return "There is no available reinforcement spec in the required position for minimum reinforcement design with Section 9.6.1.2";
                case AciError.SpecifiedTransverseReinforcementTypeNotSuitableForMemberType:
                    return "The specified transverse reinforcement is not suitable for the member type";
                case AciError.AnalysisResultMinLimitGreaterThanMaxLimit:
                    return "An analysis result contains a minimum limit that is greater than the maximum limit";
                // An error without its own case falls back to its member name, or to its number if
                // the value is outside the enum.
                default:
                    return error.ToString();
            }
        }
    }

    /// <summary>
    /// Contains Aci 318 root function extension methods  
    /// relating to <see cref="AciWarning"/>
    /// </summary>
    public static class AciWarningExtensions
    {
        /// <summary>
        /// Converts and returns the user friendly string representing the <see cref="AciWarning"/>
        /// </summary>
        /// <param name="warning">The <see cref="AciWarning"/> to be converted.</param>
        /// <returns>The user friendly string.</returns>
        public static string ToUserString(this AciWarning warning)
        {
            // Clause numbers inside these texts are written out literally and are not built from
            // AciCriterion.ToUserString. Renumbering a clause means editing both places.
            switch (warning)
            {
                case AciWarning.NoEquilibrium:
                    return "Equilibrium was unable to be achieved in strain calculation with current cross section reinforcement.";
                // The 4% limit appears only in this text and the member name. It is not computed
                // here, so the text must be kept in step with the check that raises the warning.
                case AciWarning.ColumnAscAbove4percent:
                    return "Provided As/Ac is greater than 4%.  There may be a congestion issue.";
                case AciWarning.ShearMinimumDensityOrMaxSpacingRequirementsNotSatisifed:
                    return "The shear minimum density or maximum spacing requirements are not satisfied.  Transverse steel will be ignored in the shear capacity calculation.";
                case AciWarning.TorsionMomentsCannotBeIgnoredInTheAxialBendingDesignOrAnalysis:
                    return "Torsion forces exist and cannot be ignored in the axial bending design or analysis.";
                case AciWarning.PotentiallyInsufficientLongitudinalTorsionReinforcementInTorsionCore:
                    return "There is a potentially insufficient amount of longitudinal torsion reiforcement contained within the torsion core.";
                // These three warnings differ only in the kind of transverse reinforcement named.
                // Each cites 10.7.6.1.2, the same clause that AciCriterion.c10_7_6_1_2 shows.
                case AciWarning.SpiralTransverseReinforcementIgnored:
                    return "Existing spiral transverse reinforcement not counted towards the requirements of 10.7.6.1.2.";
                case AciWarning.NonSpiralTransverseReinforcementIgnored:
                    return "Existing non-spiral transverse reinforcement not counted towards the requirements of 10.7.6.1.2.";
                case AciWarning.OpenTransverseReinforcementIgnored:
                    return "Existing open transverse reinforcement not counted towards the requirements of 10.7.6.1.2.";
                case AciWarning.InsufficientLongitudinalReinforcementTorsionDiameter:
                    return "The longitudinal reinforcement torsion diameter does not comply with 9.7.5.2.";
                // The clause cited here is written literally, like the other clause references in
                // these texts.
                case AciWarning.DeepFlexuralMemberDetected:
                    return "A deep flexural member was detected (Section 9.9.1.1a), which is not within the scope of the designers.";
                case AciWarning.InsufficentSkinReinforcementSideCoverage:
                    return "There was insufficient reinforcement coverage to reinforce one or more sides for skin reinforcement.";
                // A warning without its own case falls back to its member name, or to its number
                // if the value is outside the enum.
                default:
                    return warning.ToString();
            }
        }
    }
}
