/*
 * Two designers, for the c9_5_2 and c10_5_2 criteria, share one base and differ only in the
 * criterion they pass up. Design and analysis both go to AciDesignerHelper's strength-design
 * routines. Each routine passes the strength-design rule and this instance's criterion, and also
 * asks the concrete section for its torsion-core subsection.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    internal class Aci_9_5_2_SectionDesigner : Aci_9_5_2_and_10_5_2_DesignerBase
    {
        public Aci_9_5_2_SectionDesigner() : base(AciCriterion.c9_5_2)
        {
        }
    }

    internal class Aci_10_5_2_SectionDesigner : Aci_9_5_2_and_10_5_2_DesignerBase
    {
        public Aci_10_5_2_SectionDesigner() : base(AciCriterion.c10_5_2)
        {
        }
    }

    internal abstract class Aci_9_5_2_and_10_5_2_DesignerBase : AciCrossSectionDesigner
    {
        /// <summary>
        /// Fixes the rule to strength design for both subclasses, so only the criterion varies
        /// between them.
        /// </summary>
        protected Aci_9_5_2_and_10_5_2_DesignerBase(AciCriterion criterion) : base(criterion, 2, AciDesignRule.StrengthDesign)
        {
        }

        /// <summary>
        /// Produces the design by passing all inputs except spanRatio to the helper's strength
        /// design.
        /// </summary>
        protected override AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection, AciRebarSection fixedRebar, AciCrossSectionDesign workingDesign, IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec, AciTempCrossSectionDesignSpecData designData, double spanRatio)
        {
            concreteSection.ConcreteSubSection(SubsectionType.TorsionCore);

            return AciDesignerHelper.StrengthDesign(concreteSection, fixedRebar, workingDesign, forces, designSpec, designData, AciDesignRule.StrengthDesign, this.Criterion);
        }

        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze(AciConcreteSection concreteSection, AciRebarSection rebar, IList<AciCrossSectionForce> forces, double spanRatio, bool includeEquations)
        {
            // The check result is taken first and returned unchanged after the torsion-core
            // subsection request.
            var result = AciDesignerHelper.StrengthCheck(concreteSection, rebar, forces, includeEquations, AciDesignRule.StrengthDesign, this.Criterion);

            concreteSection.ConcreteSubSection(SubsectionType.TorsionCore);

            return result;
        }
    }
}
