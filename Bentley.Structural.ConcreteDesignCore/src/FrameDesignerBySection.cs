/*
 * Frame designer that works section by section through a CrossSectionDesigner and copies that
 * designer's pass, criterion and rule. SpanAnalysisData walks every concrete section of a span. At
 * each section's span ratio it evaluates every span force and the span's rebar, then analyses the
 * section with the cross-section designer. It collects one analysis per section plus deduplicated
 * error and warning codes.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class FrameDesignerBySection : FrameDesigner
    {
        private CrossSectionDesigner m_crossSectionDesigner;
        protected CrossSectionDesigner SectionDesigner => m_crossSectionDesigner;

        public abstract ICrossSectionAnalysis NewEmptySectionAnalysis();

        /// <summary>
        /// The designer must be non-null, because its properties are read in the base constructor
        /// call before the field is set.
        /// </summary>
        public FrameDesignerBySection(CrossSectionDesigner designer)
            : base(designer.DesignPass, designer.Criterion, designer.DesignRule)
        {
            m_crossSectionDesigner = designer;
        }
        
        /// <summary>
        /// The outputs are always new lists, so a span with no sections yields three empty lists.
        /// SectionSpanRatios and ConcreteSections are read with the same index, so the ratio list
        /// must be at least as long as the section list.
        /// </summary>
        protected void SpanAnalysisData(ISpan span, ISpanDesign spanRebar, IReadOnlyList<ISpanForce> spanForces, bool includeEquations, 
            out List<ICrossSectionAnalysis> sectionAnalyses, out List<int> errors, out List<int> warnings)
        {
            sectionAnalyses = new List<ICrossSectionAnalysis>();
            errors = new List<int>();
            warnings = new List<int>();
            IReadOnlyList<double> spanRatios = span.SectionSpanRatios;
            IReadOnlyList<IConcreteSection> concreteSections = span.ConcreteSections;
            int sectionCount = concreteSections.Count;
            for (int spanSectionIndex = 0; spanSectionIndex < sectionCount; spanSectionIndex++)
            {
                IConcreteSection section = concreteSections[spanSectionIndex];
                double spanRatio = spanRatios[spanSectionIndex];
                // Forces are evaluated in list order, so sectionForces[k] matches spanForces[k] in
                // the cross-section analysis.
                int spanForceCount = spanForces.Count();
                List<ICrossSectionForce> sectionForces = new List<ICrossSectionForce>(spanForceCount);
                for (int spanForceIndex = 0; spanForceIndex < spanForceCount; spanForceIndex++)
                {
                    ICrossSectionForce force = spanForces[spanForceIndex].SectionForceAtSpanRatio(spanRatio);
                    sectionForces.Add(force);
                }
                IRebarSection sectionRebar = spanRebar.SectionDesignAtSpanRatio(spanRatio).Rebar;
                ICrossSectionDesignRuleAnalysis cSDRuleAnalysis =
                    m_crossSectionDesigner.Analyze(section, sectionRebar, sectionForces, spanRatio, includeEquations);

                // Each section result starts as a subclass-supplied empty analysis with the
                // design-rule analysis merged in. The returned object is kept, not the empty one.
                ICrossSectionAnalysis sectionAnalysis = NewEmptySectionAnalysis();
                sectionAnalysis = sectionAnalysis.WithDesignRuleAnalysisIncorporated(cSDRuleAnalysis);
                sectionAnalyses.Add(sectionAnalysis);
                warnings.AddRange(cSDRuleAnalysis.Warnings);
                errors.AddRange(cSDRuleAnalysis.Errors);
            }
            // Duplicates across sections are removed while keeping first-seen order, so codes come
            // out in section order, not sorted.
            warnings = (from warning in warnings select warning).Distinct().ToList();
            errors = (from error in errors select error).Distinct().ToList();
        }
    }
}
