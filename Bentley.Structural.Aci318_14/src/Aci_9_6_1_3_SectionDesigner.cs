using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    internal class Aci_9_6_1_3_SectionDesigner : Aci_9_6_1_2_SectionDesigner
    {
        public Aci_9_6_1_3_SectionDesigner () : base (AciCriterion.c9_6_1_2_with_9_6_1_3, 0, AciDesignRule.MinimumDesign)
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
            var finalDesign = new AciCrossSectionDesign ();
            // bestDesign is the accumulated result plus the incoming working design. Each force's
            // two candidate designs build on it.
            var bestDesign = finalDesign.WithDesignAdded (workingDesign);
            for (int i = 0; i < forces.Count; ++i) {
                var d1 = base.InternalDesign (concreteSection, fixedRebar, bestDesign, new AciCrossSectionForce [] { forces [i] }.ToList (), designSpec, designData, spanRatio);
                // The factor 1.3333333 is about 4/3, applied to this single force.
                AciCrossSectionForce [] scaledForceArray = new AciCrossSectionForce [] { forces [i].ScaledWithNoCompression (1.3333333) };
                var d2 = AciDesignerHelper.StrengthDesign(concreteSection, fixedRebar, bestDesign, scaledForceArray.ToList(), designSpec, designData, AciDesignRule.MinimumDesign, AciCriterion.c9_6_1_2_with_9_6_1_3);

                if(d1.Rebar.TotalAsDevTension <= d2.Rebar.TotalAsDevTension)
                {
                    finalDesign = finalDesign.WithDesignAdded (d1);
                }
                else
                {
                    finalDesign = finalDesign.WithDesignAdded (d2);
                }
                // Refreshing bestDesign lets the next force see the bars chosen so far.
                bestDesign = finalDesign.WithDesignAdded (workingDesign);
            }

            return finalDesign;
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze (AciConcreteSection concreteSection,
                                        AciRebarSection rebar,
                                        IList<AciCrossSectionForce> forces,
                                        double spanRatio, bool includeEquations)
        {
            var analysis = new AciCrossSectionDesignRuleAnalysis (DesignRule);
            analysis.FinishedBuilding ();
            for (int i = 0; i < forces.Count; ++i) {
                var flexureAnalysis = base.InternalAnalyze (concreteSection, rebar, new AciCrossSectionForce[] { forces [i] }.ToList (), spanRatio, includeEquations);
                AciCrossSectionForce [] scaledForceArray = new AciCrossSectionForce [] { forces [i].ScaledWithNoCompression (1.3333333) };
                var strengthAnalysis = AciDesignerHelper.StrengthCheck(concreteSection, rebar, scaledForceArray.ToList(), includeEquations, AciDesignRule.MinimumDesign, AciCriterion.c9_6_1_2_with_9_6_1_3);
                var asDemandCapacityRatio = flexureAnalysis.GetAnalysisResult (AciResultName.As, Envelope.Critical).DemandCapacityRatio;

                var demandCapacityRatio = strengthAnalysis.GetAnalysisResult (AciResultName.FlexureStrength, Envelope.Critical).DemandCapacityRatio;
                demandCapacityRatio = Math.Max (demandCapacityRatio, strengthAnalysis.GetAnalysisResult (AciResultName.AxialStrength, Envelope.Critical).DemandCapacityRatio);

                if(asDemandCapacityRatio <= demandCapacityRatio)
                    analysis = analysis.WithAnalysisIncorporated (flexureAnalysis);
                else
                    analysis = analysis.WithAnalysisIncorporated (strengthAnalysis);
            }
            return analysis;
        }
    }
}
