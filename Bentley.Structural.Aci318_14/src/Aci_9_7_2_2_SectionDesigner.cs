/*
 * Designs and checks a cross section for criterion c9_7_2_2 as a service-design rule. Both paths
 * hand the work to AciDesignerHelper with an Aci_24_3_2 design function that treats the tension
 * face as a tension zone.
 */
using Bentley.Structural.ConcreteDesignCore;

using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14 {
    class Aci_9_7_2_2_SectionDesigner : AciCrossSectionDesigner{
        public Aci_9_7_2_2_SectionDesigner() :
            base(AciCriterion.c9_7_2_2, 4, AciDesignRule.ServiceDesign) {
        }

        protected override AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection, 
                AciRebarSection fixedRebar, AciCrossSectionDesign workingDesign, 
                IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec, AciTempCrossSectionDesignSpecData designData, double spanRatio) {

            IInternalAciDesignFunction topDesignFunction = new Aci_24_3_2_DesignFunction(this.Criterion, Aci_24_3_2_DesignFunction.TensionFaceTreatment.TensionZone);

            AciRebarSection rebar;

            // With no working design the fixed rebar is used alone; otherwise the fixed bars are
            // merged into the working design's bars, so the generic design starts from both.
            if (workingDesign == null) {
                rebar = fixedRebar;
            } else {
                rebar = workingDesign.Rebar.WithOtherRebarAdded(fixedRebar);
            }

            // Designs in single-force mode.
            AciCrossSectionDesign design = AciDesignerHelper.GenericDesign(concreteSection, rebar, forces,
                designSpec, designData,
                topDesignFunction, AciDesignerHelper.DesignMode.SingleForce);

            return design;
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze(
                AciConcreteSection concreteSection, AciRebarSection rebar, IList<AciCrossSectionForce> forces,
                double spanRatio, bool includeEquations) {

            IInternalAciDesignFunction topDesignFunction = new Aci_24_3_2_DesignFunction(this.Criterion, Aci_24_3_2_DesignFunction.TensionFaceTreatment.TensionZone);
            // The check uses the same design function and tension-face treatment as
            // InternalDesign, so design and analysis judge the section the same way.
            AciCrossSectionDesignRuleAnalysis analysis = AciDesignerHelper.GenericCheck(concreteSection, rebar, forces.ToList(), topDesignFunction, includeEquations);

            return analysis;
        }
    }
}
