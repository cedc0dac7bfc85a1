/*
 * Adapts the core CrossSectionDesigner to ACI types. The public Design and Analyze take ACI
 * sections and forces, cast them to core interfaces and call the base. The base reaches the
 * InternalDesign and InternalAnalyze overrides, which cast back and pass to the abstract ACI
 * overloads that each concrete designer implements. Criterion and design rule are stored as ints
 * in the base and read back as enums.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Base of the section designers of this module: the core's designer with the ACI types. The
    /// forces reach InternalDesign/InternalAnalyze at the centroid of the concrete section.
    /// </summary>
    internal abstract class AciCrossSectionDesigner : CrossSectionDesigner
    {
        protected AciCrossSectionDesigner(AciCriterion criterion, int designPass, AciDesignRule designRule)
            : base((int)criterion, designPass, (int)designRule) { }

        /// <summary>
        /// Read back from the base's int, so a value outside the enum's range still casts without
        /// error.
        /// </summary>
        public new AciCriterion Criterion => (AciCriterion)base.Criterion;
        public new AciDesignRule DesignRule => (AciDesignRule)base.DesignRule;

        /// <summary>
        /// Stress-strain curves for the section's materials: strength curves for the strength and
        /// ductility rules, service curves for the rest.
        /// </summary>
        protected virtual StressStrainCurveType GetCurveType()
            => DesignRule == AciDesignRule.StrengthDesign || DesignRule == AciDesignRule.DuctilityDesign
                ? StressStrainCurveType.Strength : StressStrainCurveType.Service;

        /// <summary>
        /// These return ACI types, so results built from these empties pass the ACI casts elsewhere
        /// in this module.
        /// </summary>
        public override ICrossSectionDesign NewEmptyDesign() => new AciCrossSectionDesign();

        public override ICrossSectionAnalysis NewEmptyAnalysis() => new AciCrossSectionAnalysis();

        /// <summary>
        /// Wraps the spec in ACI scratch data; InternalDesign casts it back to
        /// AciTempCrossSectionDesignSpecData.
        /// </summary>
        public override TempCrossSectionDesignSpecData NewDesignSpecData(ICrossSectionDesignSpec designSpec)
            => new AciTempCrossSectionDesignSpecData(designSpec);

        /// <summary>
        /// Forces are copied into a new list of the core interface. The result cast throws if the
        /// base returns a non-ACI design.
        /// </summary>
        public AciCrossSectionDesign Design(AciConcreteSection concreteSection, AciRebarSection fixedRebar, AciCrossSectionDesign workingDesign,
                                            IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec,
                                            AciTempCrossSectionDesignSpecData designData, double spanRatio)
            => (AciCrossSectionDesign)base.Design(concreteSection, fixedRebar, workingDesign, forces.Cast<ICrossSectionForce>().ToList(), designSpec, designData, spanRatio);

        /// <summary>
        /// Same pattern as Design; spanRatio and includeEquations go to the base as given.
        /// </summary>
        public AciCrossSectionDesignRuleAnalysis Analyze(AciConcreteSection concreteSection, AciRebarSection rebarSection,
                                                         IList<AciCrossSectionForce> forces, double spanRatio, bool includeEquations)
            => (AciCrossSectionDesignRuleAnalysis)base.Analyze(concreteSection, rebarSection, forces.Cast<ICrossSectionForce>().ToList(), spanRatio, includeEquations);

        /// <summary>
        /// Every argument is cast back to its ACI type, so core objects of another type throw
        /// InvalidCastException here. The forces are converted when ToList runs, so a wrong force
        /// type also fails at this point.
        /// </summary>
        protected override ICrossSectionDesign InternalDesign(IConcreteSection concreteSection, IRebarSection fixedRebar, ICrossSectionDesign workingDesign,
                                                              IList<ICrossSectionForce> force, ICrossSectionDesignSpec designSpec,
                                                              TempCrossSectionDesignSpecData designData, double spanRatio)
            => InternalDesign((AciConcreteSection)concreteSection, (AciRebarSection)fixedRebar, (AciCrossSectionDesign)workingDesign,
                              force.Cast<AciCrossSectionForce>().ToList(), (AciCrossSectionDesignSpec)designSpec,
                              (AciTempCrossSectionDesignSpecData)designData, spanRatio);

        protected override ICrossSectionDesignRuleAnalysis InternalAnalyze(IConcreteSection concreteSection, IRebarSection rebarSection,
                                                                           IList<ICrossSectionForce> force, double spanRatio, bool includeEquations)
            => InternalAnalyze((AciConcreteSection)concreteSection, (AciRebarSection)rebarSection, force.Cast<AciCrossSectionForce>().ToList(),
                               spanRatio, includeEquations);

        /// <summary>
        /// Each concrete designer supplies its rule's design step here and receives the arguments
        /// already cast to ACI types.
        /// </summary>
        protected abstract AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection, AciRebarSection fixedRebar, AciCrossSectionDesign workingDesign,
                                                                IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec,
                                                                AciTempCrossSectionDesignSpecData designData, double spanRatio);

        /// <summary>
        /// Each concrete designer supplies its analysis step here, returning the per-rule analysis
        /// that Analyze hands back.
        /// </summary>
        protected abstract AciCrossSectionDesignRuleAnalysis InternalAnalyze(AciConcreteSection concreteSection, AciRebarSection rebar,
                                                                             IList<AciCrossSectionForce> forces, double spanRatio, bool includeEquations);
    }
}
