/*
 * Checks and designs transverse reinforcement for columns, either as closed ties and hoops or as
 * spirals. CheckTies and CheckSpirals each build an analysis from required versus provided
 * density, spacing limits and bar diameter in both directions. InternalAnalyze runs both checks
 * and reports one of them. InternalDesign first merges the fixed and working rebar and uses the
 * same two checks to decide whether anything needs to be added. If neither system passes, it calls
 * TiesDesignRebar or SpiralsDesignRebar, depending on the spec's bar type, to size the extra
 * density. Both design helpers use RequiredDensityForSpirals or the fixed reference area to set
 * the required density.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Column tie and spiral reinforcement section designer
    /// </summary>
    internal class Aci_10_7_6_1_2_SectionDesigner : AciCrossSectionDesigner
    {
        public Aci_10_7_6_1_2_SectionDesigner()
            : base(AciCriterion.c10_7_6_1_2, 1, AciDesignRule.MinimumDesign)
        {
        }

        /// <summary>
        /// Builds the results for a section with no transverse bars. Provided density is zero
        /// against an infinite requirement, spacing is infinite against limits of zero and zero,
        /// and diameter is zero against an infinite minimum. The same result object is added for
        /// both X and Y.
        /// </summary>
        protected AciCrossSectionDesignRuleAnalysis zeroDensityAnalysisResult(AciCrossSectionDesignRuleAnalysis analysis)
        {
            var densityResultX = new AciAnalysisResult(0.0, "Av/s", double.PositiveInfinity, double.PositiveInfinity, String.Empty, Criterion, String.Empty);
            analysis.AddResult(AciResultName.AvMinDensityX, densityResultX);
            analysis.AddResult(AciResultName.AvMinDensityY, densityResultX);
            var stirrupSpacingResult = new AciAnalysisResult(double.PositiveInfinity, "Spacing", 0, 0,
                                                             "Spacing", Criterion, String.Empty);
            analysis.AddResult(AciResultName.MaxStirrupSpacingX, stirrupSpacingResult);
            analysis.AddResult(AciResultName.MaxStirrupSpacingY, stirrupSpacingResult);
            var diameterResult = new AciAnalysisResult(0, "Diameter", double.PositiveInfinity, double.PositiveInfinity, "Diameter", Criterion, String.Empty);
            analysis.AddResult(AciResultName.BarDiameter, diameterResult);
            analysis.FinishedBuilding();

            return analysis;
        }

        /// <summary>
        /// Returns the spiral density needed per unit length. A yield strength of zero gives
        /// positive infinity, which CheckSpirals relies on when no transverse material is set.
        /// </summary>
        protected double RequiredDensityForSpirals(AciConcreteSection concreteSection, double fyt, double minTransverseBarDiameter)
        {
            if (fyt == 0) return Double.PositiveInfinity;
            double fcMax = concreteSection.SectionProperties.FcMax;
            // Yield strength above 100000 psi is capped at that value, so 120000 psi is used as
            // 100000 psi.
            fyt = Math.Min(fyt, 100000 * AciUnits.Psi);
            double Ag = concreteSection.SectionProperties.Ac;
            // Pu is the torsion perimeter grown by pi times the bar diameter. Ach adds to the
            // torsion area a band half a bar diameter wide, sized by the average of the two
            // perimeters.
            double Pu = concreteSection.SectionProperties.TorsionPh + Math.PI * minTransverseBarDiameter;
            double Ach = concreteSection.SectionProperties.TorsionAoh + (concreteSection.SectionProperties.TorsionPh + Pu) / 2.0 * (minTransverseBarDiameter / 2.0);
            // For example, Ag/Ach = 1.25, fcMax = 4000 and fyt = 60000 give 0.45 × 0.25 × 4000 /
            // 60000 = 0.0075.
            double densityRequired = 0.45 * (Ag / Ach - 1) * fcMax / fyt;
            // The volumetric ratio becomes a density per length over perimeter Pu, counted twice.
            // With Ach = 160 and Pu = 50, the ratio of 0.0075 gives 2 × 0.0075 × 160 / 50 = 0.048.
            return 2 * densityRequired * Ach / Pu;
        }

        protected AciCrossSectionDesignRuleAnalysis CheckTies(AciConcreteSection concreteSection, AciRebarSection rebar)
        {
            var analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            var minLongitudinalBarDiameter = rebar.MinLongitudinalBarDiameter;
            // A direction with no transverse material counts as diameter 0. Taking the minimum
            // then makes the combined diameter 0 whenever either direction is missing.
            double DbtX = 0.0;
            if (rebar.TransverseRebarMaterialX != null)
                DbtX = rebar.TransverseRebarMaterialX.Diameter;

            double DbtY = 0.0;
            if (rebar.TransverseRebarMaterialY != null)
                DbtY = rebar.TransverseRebarMaterialY.Diameter;

            double minTransverseBarDiameter = Math.Min(DbtX, DbtY);

            double maxAggregateSize = concreteSection.SectionProperties.MaxAggregateSize;
            // The maximum tie spacing depends on the section, the smaller tie diameter and the
            // smallest longitudinal bar. The minimum spacing is computed for each direction from
            // that direction's tie diameter and the aggregate size.
            var maxSpacingForColumns = AciCode.MaxTieCenterSpacingForColumns(concreteSection, minTransverseBarDiameter, minLongitudinalBarDiameter);
            double minSpacingForColumnsX = AciCode.MinTieCenterSpacingForColumns(DbtX, maxAggregateSize);
            double minSpacingForColumnsY = AciCode.MinTieCenterSpacingForColumns(DbtY, maxAggregateSize);

            double ARef = 0.11 * AciUnits.Inch * AciUnits.Inch;
            // Both directions require twice the fixed reference area over the maximum spacing. For
            // example, 0.22 in² over a 12 in spacing gives about 0.0183 in²/in.
            var requiredDensityX = 2 * ARef / maxSpacingForColumns;
            var requiredDensityY = 2 * ARef / maxSpacingForColumns;

            TransverseRebarType[] types = new[] {TransverseRebarType.Closed, TransverseRebarType.Hoop};
            // Only Closed and Hoop bars count toward provided density here. The boolean selects
            // the direction: false feeds the X result and true feeds the Y result.
            var providedDensityX = rebar.ProvidedTransverseReinforcementDensity(false, types);
            var providedDensityY = rebar.ProvidedTransverseReinforcementDensity(true, types);
            // The minimum allowed tie diameter is taken from the largest longitudinal bar.
            var minDiameter = AciCode.MinimumAllowedTieDiameter(rebar.MaxLongitudinalBarDiameter);

            var densityResultX = new AciAnalysisResult(providedDensityX, "Av/s", requiredDensityX, Double.PositiveInfinity, "Av/s", Criterion, String.Empty);
            var densityResultY = new AciAnalysisResult(providedDensityY, "Av/s", requiredDensityY, Double.PositiveInfinity, "Av/s", Criterion, String.Empty);
            analysis.AddResult(AciResultName.AvMinDensityX, densityResultX);
            analysis.AddResult(AciResultName.AvMinDensityY, densityResultY);

            // The section's maximum shear spacing in each direction must lie between that
            // direction's minimum spacing and the shared maximum.
            var stirrupSpacingResultX = new AciAnalysisResult(rebar.ShearMaxSpacingX, "Spacing", minSpacingForColumnsX, maxSpacingForColumns,
                                                              "Spacing", Criterion, String.Empty);
            var stirrupSpacingResultY = new AciAnalysisResult(rebar.ShearMaxSpacingY, "Spacing", minSpacingForColumnsY, maxSpacingForColumns,
                                                              "Spacing", Criterion, String.Empty);

            analysis.AddResult(AciResultName.MaxStirrupSpacingX, stirrupSpacingResultX);
            analysis.AddResult(AciResultName.MaxStirrupSpacingY, stirrupSpacingResultY);

            // The smaller of the two transverse diameters is checked, so one missing direction
            // shows as a diameter of 0 against the minimum.
            var diameterResult = new AciAnalysisResult(minTransverseBarDiameter, "Diameter", minDiameter, double.PositiveInfinity, "Diameter", Criterion, String.Empty);
            analysis.AddResult(AciResultName.BarDiameter, diameterResult);

            analysis.FinishedBuilding();
            return analysis;
        }

        protected AciCrossSectionDesignRuleAnalysis CheckSpirals(AciConcreteSection concreteSection, AciRebarSection rebar)
        {
            var analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            double DbtX = 0.0;
            if (rebar.TransverseRebarMaterialX != null)
                DbtX = rebar.TransverseRebarMaterialX.Diameter;
            double DbtY = 0.0;
            if (rebar.TransverseRebarMaterialY != null)
                DbtY = rebar.TransverseRebarMaterialY.Diameter;

            double maxAggregateSize = concreteSection.SectionProperties.MaxAggregateSize;
            // A missing direction's diameter of 0 becomes the combined minimum, so it also drives
            // the maximum spiral spacing.
            double minTransverseBarDiameter = Math.Min(DbtX, DbtY);

            var maxSpacingForColumns = AciCode.MaxSpiralCenterSpacingForColumns(minTransverseBarDiameter);
            double minSpacingForColumnsX = AciCode.MinSpiralCenterSpacingForColumns(DbtX, maxAggregateSize);
            double minSpacingForColumnsY = AciCode.MinSpiralCenterSpacingForColumns(DbtY, maxAggregateSize);
            double AspX = 0;
            if (rebar.TransverseRebarMaterialX != null)
                AspX = rebar.TransverseRebarMaterialX.UnitAs;
            double AspY = 0;
            if (rebar.TransverseRebarMaterialY != null)
                AspY = rebar.TransverseRebarMaterialY.UnitAs;

            // The required density per direction is twice that direction's unit area over the
            // maximum spacing. A direction without material has area 0 and so requires 0 at this
            // step.
            var requiredDensityX = 2 * AspX / maxSpacingForColumns;
            var requiredDensityY = 2 * AspY / maxSpacingForColumns;

            // fyt is the smaller yield strength of the materials present. When neither is present
            // it stays infinite and is set to 0, so RequiredDensityForSpirals returns infinity and
            // the check cannot pass.
            double fyt = double.PositiveInfinity;
            if (rebar.TransverseRebarMaterialX != null)
                fyt = Math.Min(fyt, rebar.TransverseRebarMaterialX.Material.Fy);
            if (rebar.TransverseRebarMaterialY != null)
                fyt = Math.Min(fyt, rebar.TransverseRebarMaterialY.Material.Fy);

            if (Double.IsPositiveInfinity(fyt)) fyt = 0;

            double minVolRatio = RequiredDensityForSpirals(concreteSection, fyt, minTransverseBarDiameter);
            // Each direction must meet the larger of its spacing-based density and the volumetric
            // minimum.
            requiredDensityX = Math.Max(requiredDensityX, minVolRatio);
            requiredDensityY = Math.Max(requiredDensityY, minVolRatio);

            var minDiameter = AciCode.MinimumAllowedSpiralDiameter();

            TransverseRebarType[] types = new[] {TransverseRebarType.Spiral};
            // Only Spiral bars count toward provided density in this check.
            var providedDensityX = rebar.ProvidedTransverseReinforcementDensity(false, types);
            var providedDensityY = rebar.ProvidedTransverseReinforcementDensity(true, types);

            var densityResultX = new AciAnalysisResult(providedDensityX, "Av/s", requiredDensityX, Double.PositiveInfinity, "Av/s", Criterion, String.Empty);
            var densityResultY = new AciAnalysisResult(providedDensityY, "Av/s", requiredDensityY, Double.PositiveInfinity, "Av/s", Criterion, String.Empty);
            analysis.AddResult(AciResultName.AvMinDensityX, densityResultX);
            analysis.AddResult(AciResultName.AvMinDensityY, densityResultY);

            var stirrupSpacingResultX = new AciAnalysisResult(rebar.ShearMaxSpacingX, "Spacing", minSpacingForColumnsX, maxSpacingForColumns,
                                                              "Spacing", Criterion, String.Empty);
            var stirrupSpacingResultY = new AciAnalysisResult(rebar.ShearMaxSpacingY, "Spacing", minSpacingForColumnsY, maxSpacingForColumns,
                                                              "Spacing", Criterion, String.Empty);

            analysis.AddResult(AciResultName.MaxStirrupSpacingX, stirrupSpacingResultX);
            analysis.AddResult(AciResultName.MaxStirrupSpacingY, stirrupSpacingResultY);

            var diameterResult = new AciAnalysisResult(minTransverseBarDiameter, "Diameter", minDiameter, double.PositiveInfinity, "Diameter", Criterion, String.Empty);
            analysis.AddResult(AciResultName.BarDiameter, diameterResult);

            analysis.FinishedBuilding();

            return analysis;
        }

        /// <summary>
        /// Sizes the extra spiral density needed on top of existing spirals. It dereferences both
        /// transverse materials in the spec, so both must be set.
        /// </summary>
        protected AciRebarSection SpiralsDesignRebar(AciConcreteSection concreteSection,
                                                     AciRebarSection totalExistingRebar,
                                                     AciCrossSectionDesignSpec designSpec)
        {
            double maxAggregateSize = concreteSection.SectionProperties.MaxAggregateSize;
            double fyt = Math.Min(designSpec.TransverseRebarMaterialX.Material.Fy, designSpec.TransverseRebarMaterialY.Material.Fy);
            double requiredSpiralDiameterX = designSpec.TransverseRebarMaterialX.Diameter;
            double requiredSpiralDiameterY = designSpec.TransverseRebarMaterialY.Diameter;

            TransverseRebarType[] types = new[] {TransverseRebarType.Spiral};
            var existingDensityX = totalExistingRebar.ProvidedTransverseReinforcementDensity(false, types);
            var existingDensityY = totalExistingRebar.ProvidedTransverseReinforcementDensity(true, types);

            if (totalExistingRebar.HasTransverseRebar)
            {
                // Existing spirals with positive density in a direction limit that direction's
                // diameter and fyt to the smaller of the spec value and the existing value.
                if (existingDensityX > 0 && totalExistingRebar.TransverseRebarMaterialX != null)
                {
                    requiredSpiralDiameterX = Math.Min(requiredSpiralDiameterX, totalExistingRebar.TransverseRebarMaterialX.Diameter);
                    fyt = Math.Min(fyt, totalExistingRebar.TransverseRebarMaterialX.Material.Fy);
                }
                if (existingDensityY > 0 && totalExistingRebar.TransverseRebarMaterialY != null)
                {
                    requiredSpiralDiameterY = Math.Min(requiredSpiralDiameterY, totalExistingRebar.TransverseRebarMaterialY.Diameter);
                    fyt = Math.Min(fyt, totalExistingRebar.TransverseRebarMaterialY.Material.Fy);
                }
            }
            double minSpiralDiameter = Math.Min(requiredSpiralDiameterX, requiredSpiralDiameterY);

            // The maximum spiral spacing comes from the smallest diameter over both directions and
            // the existing bars.
            double maxSpiralSpacing = AciCode.MaxSpiralCenterSpacingForColumns(minSpiralDiameter);
            AciCode.MinSpiralCenterSpacingForColumns(minSpiralDiameter, maxAggregateSize);

            double requiredDensityX = 2 * designSpec.TransverseRebarMaterialX.UnitAs / maxSpiralSpacing;
            double requiredDensityY = 2 * designSpec.TransverseRebarMaterialY.UnitAs / maxSpiralSpacing;

            // The volumetric minimum uses the reduced fyt and diameter, and it overrides the
            // spacing-based density when it is larger.
            double requiredVolRatio = RequiredDensityForSpirals(concreteSection, fyt, minSpiralDiameter);
            requiredDensityX = Math.Max(requiredDensityX, requiredVolRatio);
            requiredDensityY = Math.Max(requiredDensityY, requiredVolRatio);

            // Compute the deltas
            double requiredDensityXAddition = requiredDensityX - existingDensityX;
            // The addition is clamped at zero. For example, a requirement of 0.05 with 0.03
            // existing needs 0.02, while 0.06 existing needs nothing.
            requiredDensityXAddition = Math.Max(requiredDensityXAddition, 0);
            double requiredDensityYAddition = requiredDensityY - existingDensityY;
            requiredDensityYAddition = Math.Max(requiredDensityYAddition, 0);

            double[] requiredDensityXs = new[] {requiredDensityXAddition};
            double[] requiredDensityYs = new[] {requiredDensityYAddition};
            var type = TransverseRebarType.Spiral;
            TransverseRebarType[] newTypes = new[] { type};

            // The result has no longitudinal components. It holds the spec materials, one added
            // density per direction, the maximum spacing in both directions, and Spiral as the
            // only type.
            return new AciRebarSection(new List<AciRebarSectionComponent>(),
                                       designSpec.TransverseRebarMaterialX, designSpec.TransverseRebarMaterialY,
                                       requiredDensityXs, requiredDensityYs,
                                       maxSpiralSpacing, maxSpiralSpacing, newTypes, newTypes);
        }

        protected AciRebarSection TiesDesignRebar(AciConcreteSection concreteSection,
                                                  AciRebarSection totalExistingRebar,
                                                  AciCrossSectionDesignSpec designSpec)
        {
            // A spec type of Closed stays Closed. Every other spec type, including Spiral or Open,
            // designs Hoop bars.
            var type = designSpec.TransverseBarType == TransverseRebarType.Closed ? TransverseRebarType.Closed : TransverseRebarType.Hoop;
            double maxAggregateSize = concreteSection.SectionProperties.MaxAggregateSize;
            double minLongitudinalBarDiameter = totalExistingRebar.MinLongitudinalBarDiameter;

            var tieTypes = new[] {TransverseRebarType.Closed, TransverseRebarType.Hoop};
            // Only existing Closed and Hoop bars count as existing tie density.
            var existingDensityX = totalExistingRebar.ProvidedTransverseReinforcementDensity(false, tieTypes);
            var existingDensityY = totalExistingRebar.ProvidedTransverseReinforcementDensity(true, tieTypes);

            double requiredTieDiameterX = designSpec.TransverseRebarMaterialX.Diameter;
            double requiredTieDiameterY = designSpec.TransverseRebarMaterialY.Diameter;
            // Existing ties with positive density cap each direction's diameter at the smaller of
            // the spec and existing values.
            if (existingDensityX > 0 && totalExistingRebar.TransverseRebarMaterialX != null)
                requiredTieDiameterX = Math.Min(requiredTieDiameterX, totalExistingRebar.TransverseRebarMaterialX.Diameter);
            if (existingDensityY > 0 && totalExistingRebar.TransverseRebarMaterialY != null)
                requiredTieDiameterY = Math.Min(requiredTieDiameterY, totalExistingRebar.TransverseRebarMaterialY.Diameter);

            var requiredTieDiameter = Math.Min(requiredTieDiameterX, requiredTieDiameterY);

            // The maximum tie spacing uses the smaller diameter over both directions and the
            // smallest longitudinal bar.
            double maxTieSpacing = AciCode.MaxTieCenterSpacingForColumns(concreteSection, requiredTieDiameter, minLongitudinalBarDiameter);
            double minTieSpacingX = AciCode.MinTieCenterSpacingForColumns(requiredTieDiameterX, maxAggregateSize);
            double minTieSpacingY = AciCode.MinTieCenterSpacingForColumns(requiredTieDiameterY, maxAggregateSize);
            double ARef = 0.11 * AciUnits.Inch * AciUnits.Inch;

            // The required density uses the same fixed reference area as CheckTies, so the design
            // and the check agree on the threshold.
            double requiredDensityX = 2 * ARef / maxTieSpacing;
            double requiredDensityY = 2 * ARef / maxTieSpacing;

            double requiredDensityXAddition = 0;
            double requiredDensityYAddition = 0;

            // Bars are added only if existing density is below the requirement or existing spacing
            // is wider than allowed. Otherwise the addition stays at zero.
            if (existingDensityX < requiredDensityX || totalExistingRebar.ShearMaxSpacingX > maxTieSpacing)
            {
                // A full layer of the spec bar at the maximum spacing is proposed. For example, a
                // unit area of 0.2 over 12 gives 0.0333.
                requiredDensityXAddition = 2 * designSpec.TransverseRebarMaterialX.UnitAs / maxTieSpacing;
                if (existingDensityX > 0 &&
                    totalExistingRebar.TransverseRebarMaterialX != null &&
                    designSpec.TransverseRebarMaterialX.Diameter == totalExistingRebar.TransverseRebarMaterialX.Diameter)
                {
                    // Existing density is subtracted only when the existing bar has the same
                    // diameter as the spec bar. With 0.02 existing, the example above becomes
                    // 0.0133. With a different diameter, the full 0.0333 is kept.
                    requiredDensityXAddition = Math.Max(requiredDensityXAddition - existingDensityX, 0);
                }
            }

            if (existingDensityY < requiredDensityY || totalExistingRebar.ShearMaxSpacingY > maxTieSpacing)
            {
                requiredDensityYAddition = 2 * designSpec.TransverseRebarMaterialY.UnitAs / maxTieSpacing;
                if (existingDensityY > 0 &&
                    totalExistingRebar.TransverseRebarMaterialY != null &&
                    designSpec.TransverseRebarMaterialY.Diameter == totalExistingRebar.TransverseRebarMaterialY.Diameter)
                {
                    requiredDensityYAddition = Math.Max(requiredDensityYAddition - existingDensityY, 0);
                }
            }

            double[] requiredDensityXs = new[] {requiredDensityXAddition};
            double[] requiredDensityYs = new[] {requiredDensityYAddition};
            TransverseRebarType[] types = new[] {type};

            // The result has no longitudinal components. It holds the spec materials, one added
            // density per direction, the maximum tie spacing in both directions, and the single
            // chosen tie type.
            return new AciRebarSection(new List<AciRebarSectionComponent>(),
                                       designSpec.TransverseRebarMaterialX, designSpec.TransverseRebarMaterialY,
                                       requiredDensityXs, requiredDensityYs,
                                       maxTieSpacing, maxTieSpacing, types, types);
        }

        protected override AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection,
                                                                AciRebarSection fixedRebar,
                                                                AciCrossSectionDesign workingDesign,
                                                                IList<AciCrossSectionForce> forces,
                                                                AciCrossSectionDesignSpec designSpec,
                                                                AciTempCrossSectionDesignSpecData designData,
                                                                double spanRatio)
        {
            // Fixed rebar and the working design's rebar are merged into one section. Either can
            // be null and is then left out.
            var totalExistingRebar = new AciRebarSection();
            if (fixedRebar != null)
                totalExistingRebar = totalExistingRebar.WithOtherRebarAdded(fixedRebar);

            if (workingDesign != null)
                totalExistingRebar = totalExistingRebar.WithOtherRebarAdded(workingDesign.Rebar);

            bool ties = true;
            // Ties count as passing only when Closed or Hoop bars exist and CheckTies reports no
            // failing criteria.
            if (!totalExistingRebar.HasTransverseType(TransverseRebarType.Closed) &&
                !totalExistingRebar.HasTransverseType(TransverseRebarType.Hoop))
                ties = false;
            else
                ties = CheckTies(concreteSection, totalExistingRebar).FailingCriteria.CriterionList.Count == 0;

            bool spiral = true;
            // Spirals count as passing only when spiral reinforcement exists and CheckSpirals
            // reports no failing criteria.
            if (!totalExistingRebar.HasTransverseSpiralReinforcement)
                spiral = false;
            else
                spiral = CheckSpirals(concreteSection, totalExistingRebar).FailingCriteria.CriterionList.Count == 0;

            // If either system already passes, a default-constructed design is returned and no
            // bars are added.
            if (ties || spiral)
                return new AciCrossSectionDesign();

            var errors = new List<AciError>();
            var warnings = new List<AciWarning>();
            // The spec's bar type picks the system to design. The error list stays empty on both
            // paths, and only warnings are added.
            if (designSpec.TransverseBarType == TransverseRebarType.Spiral)
            {
                var design = SpiralsDesignRebar(concreteSection, totalExistingRebar, designSpec);
                // Check that we are not trying to design for both an ordinary and a spiral design
                if (totalExistingRebar.HasTransverseType(TransverseRebarType.Closed) ||
                    totalExistingRebar.HasTransverseType(TransverseRebarType.Hoop))
                {
                    warnings.Add(AciWarning.NonSpiralTransverseReinforcementIgnored);
                }
                if (totalExistingRebar.HasTransverseType(TransverseRebarType.Open))
                {
                    warnings.Add(AciWarning.OpenTransverseReinforcementIgnored);
                }
                return new AciCrossSectionDesign(design, errors, warnings);
            }
            else
            {
                // Existing Spiral bars and Open bars do not count toward the tie design, and a
                // warning records each case.
                var design = TiesDesignRebar(concreteSection, totalExistingRebar, designSpec);
                // Check that we are not trying to design for both an ordinary and a spiral design
                if (totalExistingRebar.HasTransverseType(TransverseRebarType.Spiral))
                {
                    warnings.Add(AciWarning.SpiralTransverseReinforcementIgnored);
                }
                if (totalExistingRebar.HasTransverseType(TransverseRebarType.Open))
                {
                    warnings.Add(AciWarning.OpenTransverseReinforcementIgnored);
                }
                return new AciCrossSectionDesign(design, errors, warnings);
            }
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze(AciConcreteSection concreteSection,
                                                                             AciRebarSection rebar,
                                                                             IList<AciCrossSectionForce> forces,
                                                                             double spanRatio,
                                                                             bool includeEquations)
        {
            var analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            // Both checks always run on the same rebar, whatever transverse types it contains.
            var ties = CheckTies(concreteSection, rebar);
            bool tiesCriterionPass = ties.FailingCriteria.CriterionList.Count == 0;
            var spiral = CheckSpirals(concreteSection, rebar);
            bool spiralCriterionPass = spiral.FailingCriteria.CriterionList.Count == 0;

            // When both checks pass or both fail, each one's worst demand/capacity ratio at the
            // critical envelope is compared. The lower one is reported, and ties win a tie. For
            // example, ties at 1.3 and spirals at 2.0, both failing, report the tie analysis.
            if ((spiralCriterionPass && tiesCriterionPass) ||  // if both pass or both fail report the one with the lower ratio
                (!spiralCriterionPass && !tiesCriterionPass))
            {
                double densityTies = 0.0;
                double densitySpiral = 0.0;
                for (int i = 0; i < ties.AvailableResults.Count; ++i)
                    densityTies = Math.Max(densityTies, ties.GetAnalysisResult(ties.AvailableResults[i], Envelope.Critical).DemandCapacityRatio);

                for (int i = 0; i < spiral.AvailableResults.Count; ++i)
                    densitySpiral = Math.Max(densitySpiral, spiral.GetAnalysisResult(spiral.AvailableResults[i], Envelope.Critical).DemandCapacityRatio);

                analysis = densityTies <= densitySpiral ? ties : spiral;
            }
            else if (spiralCriterionPass)
                analysis = spiral;
            else
                analysis = ties;

            return analysis;
        }
    }
}
