/*
 * Base class for detailers. It splits a span into a left support region, a right support region
 * and a mid-span region, all measured as span ratios. It then gathers the rebar of every section
 * inside each region into one peak rebar section. DefineSupportAndSpanRegions computes and snaps
 * the region bounds. CalculatePeakDesigns uses those bounds, starts each peak from
 * NewEmptyRebarSection and folds in the rebar of each matching section.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class FrameDetailer
    {
        #region member data
        private readonly int m_criterion;
        #endregion
        #region constructor
        public FrameDetailer(int criterion)
        {
            m_criterion = criterion;
        }
        #endregion
        #region virtual functions to implement
        public abstract IRebarSection NewEmptyRebarSection();
        #endregion
        #region public properties
        public int Criterion => m_criterion;
        #endregion
        #region protected helper functions
        /// <summary>
        /// Ratios are fractions of SpanLength. Each support region reaches 15% of the clear middle
        /// beyond its support, and the span region is 30% of the middle centred on the middle's
        /// midpoint. Example: length 10 with supports 0.5 and 1.0 gives left 0.05, right 0.1 and
        /// middle 0.85. That yields leftMax 0.1775, rightMin 0.7725, midpoint 0.475 and a span
        /// region from 0.3475 to 0.6025.
        /// </summary>
        protected void DefineSupportAndSpanRegions(ISpanData spanData, out double leftSupportMaxSpanRatio,
            out double rightSupportMinSpanRatio, out double spanMinSpanRatio, out double spanMaxSpanRatio)
        {
            double leftSupportRatio = spanData.SupportLengthStart / spanData.SpanLength;
            double rightSupportRatio = spanData.SupportLengthEnd / spanData.SpanLength;
            double middleRatio = (1.0 - (leftSupportRatio + rightSupportRatio));
            middleRatio = Math.Max(0.0, middleRatio);  // in case of overlapping support lengths
            leftSupportMaxSpanRatio = leftSupportRatio + (0.15 * middleRatio);
            rightSupportMinSpanRatio = 1.0 - rightSupportRatio - (0.15 * middleRatio);
            double midSpanRatio = ((leftSupportRatio + (1.0 - rightSupportRatio)) / 2.0);
            spanMinSpanRatio = midSpanRatio - (middleRatio * 0.15);
            spanMaxSpanRatio = midSpanRatio + (middleRatio * 0.15);
            // With neither end supported, the support bounds -1 and 2 lie outside 0..1, so no
            // section in that range falls in a support region, and the span region covers the
            // whole span.
            if (!spanData.SupportedAtStart && !spanData.SupportedAtEnd)
            {
                leftSupportMaxSpanRatio = -1.0;
                rightSupportMinSpanRatio = 2.0;
                spanMinSpanRatio = 0.0;
                spanMaxSpanRatio = 1.0;
            }
            // With exactly one end supported, both support regions cover 0..1 and the span region
            // shrinks to the single value -1.
            if ((!spanData.SupportedAtStart && spanData.SupportedAtEnd) ||
                (spanData.SupportedAtStart && !spanData.SupportedAtEnd))
            {
                leftSupportMaxSpanRatio = 1.0;
                rightSupportMinSpanRatio = 0.0;
                spanMinSpanRatio = -1.0;
                spanMaxSpanRatio = -1.0;
            }
            // Snap the ratios in such a manner that we can test equality with interpolated build up span ratios
            leftSupportMaxSpanRatio = SpanRatioTools.SnapSpanRatio(leftSupportMaxSpanRatio);
            rightSupportMinSpanRatio = SpanRatioTools.SnapSpanRatio(rightSupportMinSpanRatio);
            spanMinSpanRatio = SpanRatioTools.SnapSpanRatio(spanMinSpanRatio);
            spanMaxSpanRatio = SpanRatioTools.SnapSpanRatio(spanMaxSpanRatio);
        }

        /// <summary>
        /// All bounds are inclusive. A section can fall in more than one region and is then
        /// incorporated into each one. A region with no matching section keeps its empty rebar
        /// section.
        /// </summary>
        protected void CalculatePeakDesigns(ISpan span, ISpanDesign rebar, out IRebarSection peakLeftSupportRebarSection,
            out IRebarSection peakRightSupportRebarSection, out IRebarSection peakSpanRebarSection)
        {
            ISpanData spanData = span.SpanData;
            double leftSupportMaxSpanRatio;
            double rightSupportMinSpanRatio;
            double spanMinSpanRatio;
            double spanMaxSpanRatio;
            DefineSupportAndSpanRegions(spanData, out leftSupportMaxSpanRatio,
                out rightSupportMinSpanRatio, out spanMinSpanRatio, out spanMaxSpanRatio);
            peakLeftSupportRebarSection = NewEmptyRebarSection();
            peakRightSupportRebarSection = NewEmptyRebarSection();
            peakSpanRebarSection = NewEmptyRebarSection();
            IReadOnlyList<double> rbSpanRatios = rebar.SpanRatios;
            for (int sectionIndex = 0; sectionIndex < rbSpanRatios.Count; sectionIndex++)
            {
                double ratio = rbSpanRatios[sectionIndex];
                // SectionDesigns is indexed in parallel with SpanRatios, so entry i is the design
                // at ratio i.
                var sectionDesign = rebar.SectionDesigns[sectionIndex];
                if (ratio <= leftSupportMaxSpanRatio)
                {
                    peakLeftSupportRebarSection = peakLeftSupportRebarSection.WithOtherRebarIncorporated(sectionDesign.Rebar);
                }
                if (ratio >= rightSupportMinSpanRatio)
                {
                    peakRightSupportRebarSection = peakRightSupportRebarSection.WithOtherRebarIncorporated(sectionDesign.Rebar);
                }
                if (ratio >= spanMinSpanRatio && ratio <= spanMaxSpanRatio)
                {
                    peakSpanRebarSection = peakSpanRebarSection.WithOtherRebarIncorporated(sectionDesign.Rebar);
                }
            }
        }

        #endregion
    }
}
