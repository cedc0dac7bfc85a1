/*
 * Checks the clear spacing between longitudinal bars against a single minimum meant for columns or
 * walls. For each longitudinal bar it asks the rebar section for the nearest distances to other
 * components at the same bar position, in two directions. It subtracts the bar diameter from each
 * finite distance and checks the result against one lower limit. The design step adds nothing, so
 * the rule only reports through its analysis.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Longitudinal bar clear spacing section designer
    /// </summary>
    internal class Aci_10_7_2_1_SectionDesigner : AciCrossSectionDesigner
    {
        public Aci_10_7_2_1_SectionDesigner()
            : base(AciCriterion.c10_7_2_1, 0, AciDesignRule.MinimumDesign)
        {
        }

        /// <summary>
        /// Returns a default-constructed design. The column tie designer returns the same value
        /// when existing bars already pass, so this rule proposes no bars.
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
                // Fills both distances for this bar, measured against other components at the same
                // bar position. A distance that comes back as positive infinity is skipped below,
                // so that direction adds no result.
                rebar.CalcMinDistancesToOtherComponentsOfTheSameBarPosition(bar, out horizontalClearSpacing, out verticalClearSpacing);
                // The minimum clear gap is the code's minimum center spacing, from the maximum
                // aggregate size and this bar's type, less the bar's own diameter. For example, a
                // center spacing of 2.0 with a 1.0 diameter gives a minimum clear gap of 1.0.
                var minClear = AciCode.MinCenterSpacingForColumnsOrWalls(concreteSection.SectionProperties.MaxAggregateSize, bar.RebarType.Cast()) - bar.RebarType.Diameter;

                if (verticalClearSpacing < double.PositiveInfinity)
                {
                    // The vertical distance less the bar diameter is checked with minClear as the
                    // lower limit and no upper limit. It is stored under BarClearSpacing, and each
                    // bar adds another result under that same name.
                    var horzResult = new AciAnalysisResult(verticalClearSpacing - bar.RebarType.Diameter, "Clear Spacing", minClear, double.PositiveInfinity,
                                                           "Clear Spacing", Criterion, string.Empty);
                    analysis.AddResult(AciResultName.BarClearSpacing, horzResult);
                }

                if (horizontalClearSpacing < double.PositiveInfinity)
                {
                    // The horizontal distance less the diameter goes under
                    // BarVerticalClearSpacing, with the same lower limit as the other direction.
                    var vertResult = new AciAnalysisResult(horizontalClearSpacing - bar.RebarType.Diameter, "Clear Spacing", minClear, double.PositiveInfinity,
                                                           "Clear Spacing", Criterion, string.Empty);
                    analysis.AddResult(AciResultName.BarVerticalClearSpacing, vertResult);
                }
            }
            // FinishedBuilding is called on both return paths, after the last result has been
            // added.
            analysis.FinishedBuilding();
            return analysis;
        }
    }
}
