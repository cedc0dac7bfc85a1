/*
 * Designs and checks ductility using a neutral-axis depth ratio limit, running as design pass 6.
 * Only forces whose axial value Pz is above −0.1·FcMax·Ac are considered. If at least one such
 * force remains, design hands all of them to the generic multiple-force design with a ductility
 * function, and analysis hands them to the generic check. With no qualifying force, design returns
 * an empty design and analysis returns an empty, finished analysis.
 */
using System.Linq;
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal class Aci_9_3_3_1_SectionDesigner : AciCrossSectionDesigner
    {
        public Aci_9_3_3_1_SectionDesigner () : base (AciCriterion.c9_3_3_1, 6, AciDesignRule.DuctilityDesign)
        {
        }

        /// <summary>
        /// The limit is 3/7, about 0.4286. Both design and analysis pass it to the ductility
        /// function, together with the minimum vertical bar spacing for the smallest longitudinal
        /// bar diameter.
        /// </summary>
        protected double NeutralAxisDepthRatioLimit ()
        {
            return 3.0 / 7.0;
        }

        protected override AciCrossSectionDesign InternalDesign (AciConcreteSection concreteSection,
                                        AciRebarSection fixedRebar,
                                        AciCrossSectionDesign workingDesign,
                                        IList<AciCrossSectionForce> forces,
                                        AciCrossSectionDesignSpec designSpec,
                                        AciTempCrossSectionDesignSpecData designData,
                                        double spanRatio)
        {
            // The starting rebar is the fixed rebar, with the working design's bars merged in when
            // a working design exists.
            var rebar = fixedRebar;
            if (workingDesign != null)
                rebar = workingDesign.Rebar.WithOtherRebarAdded (fixedRebar);

            // Example: FcMax = 4 and Ac = 100 give a threshold of −40. A force with Pz = −50 is
            // skipped, while Pz = −30 or any positive Pz is kept.
            IList<AciCrossSectionForce> filteredForces = new List<AciCrossSectionForce> ();
            foreach (var csForce in forces) {
                if (csForce.Pz > -0.1 * concreteSection.SectionProperties.FcMax * concreteSection.SectionProperties.Ac)
                    filteredForces.Add (csForce);
            }

            if (filteredForces.Count > 0) {
                IInternalAciDesignFunction ductilityfunc = new AciDuctilityDesignFunction (NeutralAxisDepthRatioLimit (), AciCode.MinVerticalCenterSpacingForBeams (rebar.MinLongitudinalBarDiameter));
                return AciDesignerHelper.GenericDesign (concreteSection, rebar, filteredForces, designSpec, designData, ductilityfunc, AciDesignerHelper.DesignMode.MultipleForce, false);
            }

            return new AciCrossSectionDesign ();
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze (AciConcreteSection concreteSection,
                                        AciRebarSection rebar,
                                        IList<AciCrossSectionForce> forces,
                                        double spanRatio, bool includeEquations)
        {
            // Analysis uses the same filter as design, so both consider the same set of forces.
            IList<AciCrossSectionForce> filteredForces = new List<AciCrossSectionForce> ();
            foreach (var csForce in forces) {
                if (csForce.Pz > -0.1 * concreteSection.SectionProperties.FcMax * concreteSection.SectionProperties.Ac)
                    filteredForces.Add (csForce);
            }

            if (filteredForces.Count > 0) {
                IInternalAciDesignFunction ductilityfunc = new AciDuctilityDesignFunction (NeutralAxisDepthRatioLimit (), AciCode.MinVerticalCenterSpacingForBeams (rebar.MinLongitudinalBarDiameter));
                return AciDesignerHelper.GenericCheck (concreteSection, rebar, filteredForces.ToList (), ductilityfunc, includeEquations);
            }
            // With every force filtered out, the analysis carries no results for this rule.
            AciCrossSectionDesignRuleAnalysis analysis = new AciCrossSectionDesignRuleAnalysis (DesignRule);
            analysis.FinishedBuilding ();
            return analysis;
        }
    }
}
