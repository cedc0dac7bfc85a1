/*
 * ACI view of a frame analysis: the base FrameAnalysis holds a list of span analyses, and errors,
 * warnings, criteria and span analyses are recast to ACI types on each read. EmptyAnalysis builds
 * a placeholder that matches a frame's layout. WithAnalysisIncorporated merges two analyses span
 * by span into a new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;


namespace Bentley.Structural.Aci318_14
{
    internal class AciFrameAnalysis
        : FrameAnalysis
        , IAciFrameAnalysis
    {
        private AciFrameAnalysis() {}

        public AciFrameAnalysis(IEnumerable<AciSpanAnalysis> spanAnalyses)
            : base(spanAnalyses)
        {
        }
        public override ICriteria EmptyCriteria()
        {
            return new AciCriteria();
        }
        /// <summary>
        /// Casts the incoming analysis to its ACI type and forwards it to the ACI overload.
        /// </summary>
        public override IFrameAnalysis WithAnalysisIncorporated(IFrameAnalysis otherAnalysis)
        {
            return WithAnalysisIncorporated(SC.Cast(otherAnalysis));
        }
        public new IReadOnlyList<AciError> Errors
        {
            get
            {
                return SC.CastToAciError(base.Errors.ToList());
            }
        }

        public new IReadOnlyList<AciWarning> Warnings
        {
            get
            {
                return SC.CastToAciWarning(base.Warnings.ToList());
            }
        }

        public new IAciCriteria Criteria
        {
            get
            {
                return SC.Cast(base.Criteria);
            }
        }

        /// <summary>
        /// Builds one AciSpanAnalysis per span, each with one empty AciCrossSectionAnalysis per
        /// section span ratio and empty error and warning lists. For example, spans with 3 and 5
        /// ratios yield span analyses of 3 and 5 sections.
        /// </summary>
        public static AciFrameAnalysis EmptyAnalysis(AciFrame frame)
        {
            List<AciSpanAnalysis> aciSpanAnalyses = new List<AciSpanAnalysis>(frame.Spans.Count);
            for (int i = 0; i < frame.Spans.Count; i++)
            {
                AciSpan aciSpan = SC.Cast(frame.Spans[i]);
                List<AciCrossSectionAnalysis> aciSectionAnalyses = new List<AciCrossSectionAnalysis>();
                for (int j = 0; j < aciSpan.SectionSpanRatios.Count; j++)
                {
                    AciCrossSectionAnalysis aciSectionAnalysis = new AciCrossSectionAnalysis();
                    aciSectionAnalyses.Add(aciSectionAnalysis);
                }
                AciSpanAnalysis aciSpanAnalysis = new AciSpanAnalysis(aciSectionAnalyses, aciSpan.SectionSpanRatios, new List<AciError>(), new List<AciWarning>());
                aciSpanAnalyses.Add(aciSpanAnalysis);
            }
            return new AciFrameAnalysis(aciSpanAnalyses);
        }

        public new IReadOnlyList<IAciSpanAnalysis> SpanAnalyses
        {
            get { return SC.Cast(base.SpanAnalyses.ToList()); }
        }

        IReadOnlyList<ISpanAnalysis> IFrameAnalysis.SpanAnalyses
        {
            get { return SpanAnalyses; }
        }

        /// <summary>
        /// The order of checks matters. When this analysis has no spans, the other is returned as
        /// given, even if it is null; otherwise a null or empty other returns this. Span counts
        /// must then match, and the merge pairs spans by index, so span i of each analysis must
        /// describe the same span.
        /// </summary>
        public new AciFrameAnalysis WithAnalysisIncorporated(AciFrameAnalysis otherAnalysis)
        {
            if (SpanAnalyses.Count == 0)
            {
                return otherAnalysis;
            }
            if (otherAnalysis == null || otherAnalysis.SpanAnalyses.Count == 0)
            {
                return this;
            }
            if (SpanAnalyses.Count != otherAnalysis.SpanAnalyses.Count)
            {
                throw new Exception("inconsistent spans in analyses in AciFrameAnalysis.WithAnalysisIncorporated()");
            }
            List<AciSpanAnalysis> unionSpanAnalyses = new List<AciSpanAnalysis>();
            // Each read of SpanAnalyses rebuilds the cast list, so the loop recasts on every
            // access.
            for (int i = 0; i < SpanAnalyses.Count; i++)
            {
                AciSpanAnalysis baseSpanAnalysis = SC.Cast(SpanAnalyses[i]);
                AciSpanAnalysis otherSpanAnalysis = SC.Cast(otherAnalysis.SpanAnalyses[i]);

                AciSpanAnalysis unionSpanAnalysis = baseSpanAnalysis.WithAnalysisIncorporated(otherSpanAnalysis);
                unionSpanAnalyses.Add(unionSpanAnalysis);
            }
            return new AciFrameAnalysis(unionSpanAnalyses);
        }
    }
}
