/*
 * Sets and checks the minimum amount of longitudinal reinforcement as 1% of the concrete area Ac.
 * Design adds up the tension-developed area of the fixed and working bars, subtracts it from
 * 0.01·Ac and spreads any shortfall over the design groups in proportion to each group's length.
 * Analysis reports the section's As against the band 0.01·Ac to 0.08·Ac and raises a warning once
 * As passes 0.04·Ac.
 */
using System.Linq;
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal class Aci_10_6_1_SectionDesigner : AciCrossSectionDesigner
    {
        public Aci_10_6_1_SectionDesigner () : base (AciCriterion.c10_6_1, 0, AciDesignRule.MinimumDesign)
        {
        }

        protected override AciCrossSectionDesign InternalDesign (AciConcreteSection concreteSection,
                                        AciRebarSection fixedRebar,
                                        AciCrossSectionDesign workingDesign,
                                        IList<AciCrossSectionForce> force,
                                        AciCrossSectionDesignSpec designSpec,
                                        AciTempCrossSectionDesignSpecData designData,
                                        double spanRatio)
        {
            // Example: Ac = 144 gives minAs = 1.44; with 1.0 already provided by the fixed and
            // working bars, the shortfall is 0.44.
            var minAs = concreteSection.SectionProperties.Ac * 0.01;
            var rebar = new AciRebarSection ();
            if (fixedRebar != null)
                rebar = rebar.WithOtherRebarAdded (fixedRebar);
            if (workingDesign != null)
                rebar = rebar.WithOtherRebarAdded (workingDesign.Rebar);
            var existingAs = rebar.TotalAsDevTension;

            minAs -= existingAs;
            // The result is clamped at zero so that a section already over the minimum gets zero
            // area, not negative area, in every group.
            minAs = System.Math.Max (minAs, 0.0);

            var designGroups = designSpec.DesignGroupIndexes (designData.ReinforcedRanges);
            var outputRebar = designSpec.CreateDesignableRebarSection(Criterion,Criterion, designData);
            // The proportions line up index for index with designGroups. With proportions 0.75 and
            // 0.25 and a shortfall of 0.44, the groups receive 0.33 and 0.11.
            var proportions = outputRebar.GroupProportionByLength (designGroups);

            for (int i = 0; i < designGroups.Count; ++i) {

                outputRebar.SetGroupTotalAs (designGroups[i], minAs * proportions[i], DevelopmentType.Tension);

            }
            outputRebar.FinishedDesigning (designSpec, designData);
            return new AciCrossSectionDesign (outputRebar);
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze (AciConcreteSection concreteSection,
                                        AciRebarSection rebar,
                                        IList<AciCrossSectionForce> force,
                                        double spanRatio, bool includeEquations)
        {
            var rebarMinAs = concreteSection.SectionProperties.Ac * 0.01;
            // effAs is the 8% upper limit and bundleAs the 4% warning level. Exceeding the warning
            // level only adds a warning and does not change the result limits.
            var effAs = concreteSection.SectionProperties.Ac * 0.08;
            var bundleAs = 0.04 * concreteSection.SectionProperties.Ac;
            var As = rebar.TotalAsDevTension;

            var analysis = new AciCrossSectionDesignRuleAnalysis (DesignRule);
            if (As > bundleAs) {
                analysis.AddWarning (AciWarning.ColumnAscAbove4percent);
            }

            AciAnalysisResult result;
            if (includeEquations) {
                string eqSetupMinAs = "0.01 ≤ As / Ag ≤ 0.08 (10.6.1)";
                // The formatted form shows As, Ac and their ratio to two, two and three decimals.
                string eqSetup = string.Format ("0.01 ≤ {0:F2} / {1:F2} = {2:F3} ≤ 0.08 (10.6.1.1)", As, concreteSection.SectionProperties.Ac, As / concreteSection.SectionProperties.Ac);
                result = new AciAnalysisResult (As, "As", rebarMinAs, effAs, "As", AciCriterion.c10_6_1, string.Empty, null, eqSetupMinAs, eqSetup);
            } else {
                result = new AciAnalysisResult (As, "As", rebarMinAs, effAs, "As", AciCriterion.c10_6_1, string.Empty);
            }
            analysis.AddResult (AciResultName.As, result);
            analysis.FinishedBuilding ();
            return analysis;
        }
    }
}
