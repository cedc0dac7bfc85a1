/*
 * Checks how many longitudinal bars a section has. Design never adds reinforcement for this rule
 * and always returns an empty design. Analysis counts every bar location of every longitudinal
 * bar. It compares that count against a required minimum that depends on the section shape and on
 * whether spiral transverse reinforcement is present.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal class Aci_10_7_3_1_SectionDesigner : AciCrossSectionDesigner
    {
        public Aci_10_7_3_1_SectionDesigner () : base (AciCriterion.c10_7_3_1, 0, AciDesignRule.MinimumDesign)
        {
        }

        protected override AciCrossSectionDesign InternalDesign (AciConcreteSection concreteSection,
                                        AciRebarSection fixedRebar,
                                        AciCrossSectionDesign workingDesign,
                                        IList<AciCrossSectionForce> forces,
                                        AciCrossSectionDesignSpec designSpec,
                                        AciTempCrossSectionDesignSpecData designData,
                                        double spanRatio)
        {
            return new AciCrossSectionDesign ();
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze (AciConcreteSection concreteSection,
                                        AciRebarSection rebar,
                                        IList<AciCrossSectionForce> forces,
                                        double spanRatio, bool includeEquations)
        {
            // Each longitudinal bar component can stand for several physical bars. Counting its
            // BarLocations gives the actual number of bars.
            int numBars = 0;
            foreach (var bar in rebar.LongitudinalBars) {
                numBars += bar.BarLocations ().Count;
            }

            var analysis = new AciCrossSectionDesignRuleAnalysis (DesignRule);

            if(concreteSection.ShapeType == AciShapeType.Rectangular)
            {
                // Rectangular and round sections both need 6 bars when a spiral is present and 4
                // otherwise. The upper bound is infinite, so only the minimum can govern.
                var reqdNumBars = rebar.HasTransverseSpiralReinforcement ? 6 : 4;
                AciAnalysisResult result2 = new AciAnalysisResult (numBars, "Number of Bars", reqdNumBars, double.PositiveInfinity, "Number of Bars", Criterion, string.Empty);
                analysis.AddResult (AciResultName.NumBars, result2);
                analysis.FinishedBuilding ();
                return analysis;
            }
            else if(concreteSection.ShapeType == AciShapeType.Round)
            {
                var reqdNumBars = rebar.HasTransverseSpiralReinforcement ? 6 : 4;
                AciAnalysisResult result2 = new AciAnalysisResult (numBars, "Number of Bars", reqdNumBars, double.PositiveInfinity, "Number of Bars", Criterion, string.Empty);
                analysis.AddResult (AciResultName.NumBars, result2);
                analysis.FinishedBuilding ();
                return analysis;
            }
            else
            {
                // For any other shape the required count is 0, so the result records the bar count
                // without imposing a minimum.
                AciAnalysisResult result1 = new AciAnalysisResult (numBars, "Number of Bars", 0, double.PositiveInfinity, "Number of Bars", Criterion, string.Empty);
                analysis.AddResult (AciResultName.NumBars, result1);
                analysis.FinishedBuilding ();
                return analysis;
            }

        }
    }
}
