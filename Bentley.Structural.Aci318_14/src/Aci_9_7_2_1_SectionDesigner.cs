/*
 * Checks the clear spacing between longitudinal bars, with separate minimums for the two
 * directions. For each longitudinal bar it gets the nearest distances to other components at the
 * same bar position and subtracts the bar diameter. Each finite distance is then checked against
 * its own lower limit: one limit depends only on the bar diameter, and the other on the aggregate
 * size and bar type. The design step returns a default design, so the rule only reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Longitudinal bar clear spacing section designer
    /// </summary>
    internal class Aci_9_7_2_1_SectionDesigner : AciCrossSectionDesigner
    {
        public Aci_9_7_2_1_SectionDesigner()
            : base(AciCriterion.c9_7_2_1, 0, AciDesignRule.MinimumDesign)
        {
        }

        /// <summary>
        /// Returns a default-constructed design, so this rule proposes no bars.
        /// </summary>
        protected override AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection,
                                                                AciRebarSection fixedRebar,
                                                                AciCrossSectionDesign workingDesign,
                                                                IList<AciCrossSectionForce> forces,
                                                                AciCrossSectionDesignSpec designSpec,
                                                                AciTempCrossSectionDesignSpecData designData,
                                                                double spanRatio)
        {
            return new AciCrossSectionDesign();
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze(AciConcreteSection concreteSection,
                                                                             AciRebarSection rebar,
                                                                             IList<AciCrossSectionForce> forces,
                                                                             double spanRatio,
                                                                             bool includeEquations)
        {
            var analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            // A section with no longitudinal bars gets a finished analysis that holds no results.
            if (rebar.LongitudinalBars.Count == 0)
            {
                analysis.FinishedBuilding();
                return analysis;
            }

            for (int idx = 0; idx < rebar.LongitudinalBars.Count; idx++)
            {
                double horizontalClearSpacing;
                double verticalClearSpacing;
                var bar = rebar.LongitudinalBars[idx];
                // Infinite distances returned here are skipped below, so that direction adds no
                // result for this bar.
                rebar.CalcMinDistancesToOtherComponentsOfTheSameBarPosition(bar, out horizontalClearSpacing, out verticalClearSpacing);

                // Each limit is a center spacing less the bar diameter. minHorzClear uses a
                // spacing from the diameter alone, and minVertClear uses a spacing from the
                // aggregate size and bar type. For example, a center spacing of 2.0 with a 1.0 bar
                // gives a 1.0 clear gap.
                var minHorzClear = AciCode.MinVerticalCenterSpacingForBeams(bar.RebarType.Diameter) - bar.RebarType.Diameter;
                var minVertClear = AciCode.MinCenterSpacingForHorizontalMembers(concreteSection.SectionProperties.MaxAggregateSize, bar.RebarType.Cast()) - bar.RebarType.Diameter;

                if (verticalClearSpacing < Double.PositiveInfinity)
                {
                    // The vertical distance less the diameter is checked against minVertClear and
                    // stored under BarClearSpacing, with one more result per bar.
                    var horzResult = new AciAnalysisResult(verticalClearSpacing - bar.RebarType.Diameter, "Clear Spacing", minVertClear, Double.PositiveInfinity,
                                                           "Clear Spacing", Criterion, String.Empty);
                    analysis.AddResult(AciResultName.BarClearSpacing, horzResult);
                }

                if (horizontalClearSpacing < Double.PositiveInfinity)
                {
                    // The horizontal distance less the diameter is checked against minHorzClear
                    // and stored under BarVerticalClearSpacing.
                    var vertResult = new AciAnalysisResult(horizontalClearSpacing - bar.RebarType.Diameter, "Clear Spacing", minHorzClear, Double.PositiveInfinity,
                                                           "Clear Spacing", Criterion, String.Empty);
                    analysis.AddResult(AciResultName.BarVerticalClearSpacing, vertResult);
                }
            }
            // FinishedBuilding is called on both return paths, after every bar's results have been
            // added.
            analysis.FinishedBuilding();
            return analysis;
        }
    }
}
