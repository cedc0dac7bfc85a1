/*
 * Turns a frame's designed rebar into detailed rebar layouts, one per span. A DetailingParameters
 * object chosen at construction supplies the region fractions, development types and cutoff
 * ratios. For each span, Detail takes the left-support, right-support and overall peak rebar,
 * optionally normalizes them for development, scales each by its region fraction, and lays them
 * out along the span. Cantilevers and unsupported spans get one rebar section at both ends. Other
 * spans get a left support piece, a right support piece and a center piece, merged into one span
 * design. The frame, its rebar and the spec must have equal span counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// A specific Aci frame detailer to apply a specific criterion's detailing based on a rebar requirement defined by another criterion
    /// </summary>
    internal class AciFrameDetailer : Bentley.Structural.ConcreteDesignCore.FrameDetailer
    {
        /// <summary>
        /// The strategy supplied by subclasses; it is only read, and it is shared by every Detail
        /// call.
        /// </summary>
        private readonly DetailingParameters m_spanDetailingInfo;

        /// <summary>
        /// Primary constructor
        /// </summary>
        /// <param name="spanDetailingInfo">Provides span and support location fractions</param>
        /// <param name="criterion">Criterion</param>
        public AciFrameDetailer(DetailingParameters spanDetailingInfo, AciCriterion criterion)
            : base((int)criterion)
        {
            m_spanDetailingInfo = spanDetailingInfo;
        }

        /// <summary>
        /// Detailer's criterion
        /// </summary>
        public new AciCriterion Criterion
        {
            // Hides the base integer criterion behind the ACI enum; the constructor stored it by
            // casting the enum to int.
            get { return base.Criterion.CastToAciCriterion(); }
        }

        /// <summary>
        /// Creates a new empty rebar section
        /// </summary>
        public override IRebarSection NewEmptyRebarSection()
        {
            return new AciRebarSection();
        }


        /// <summary>
        /// detail the frame based on current span rebar and span forces
        /// </summary>
        /// <param name="frame">frame to detail</param>
        /// <param name="frameRebar">rebar specification</param>
        /// <param name="frameForces">list of frame level forces</param>
        /// <param name="designSpec">Specification for the frame design</param>
        public AciFrameDesign Detail
             (AciFrame frame,
             AciFrameDesign frameRebar,
             IList<AciFrameForce> frameForces,
             AciFrameDesignSpec designSpec)
        {
            // The span counts of the frame, its rebar and its spec must agree before any work
            // starts; a mismatch throws a plain Exception.
            if (frame.Spans.Count != frameRebar.SpanDesigns.Count)
            {
                throw new Exception("Inconsistent data in AciFrameDetailer.Detail()");
            }
            if (frame.Spans.Count != designSpec.SpanCount)
            {
                throw new Exception("Inconsistent data in AciFrameDetailer.Detail()");
            }

            int spanCount = frame.Spans.Count;
            var detailedSpanDesigns = new List<AciSpanDesign>(spanCount);

            for (var spanIndex = 0; spanIndex < spanCount; spanIndex++)
            {
                var span = (AciSpan)frame.Spans[spanIndex];
                var sectionRatios = span.SectionSpanRatios;
                var spanDesign = frameRebar.SpanDesigns[spanIndex];

                IRebarSection peakDesignSection;
                IRebarSection peakLeftDesignSection;
                IRebarSection peakRightDesignSection;
                // A base-class helper that yields three peaks for the span: left support, right
                // support and overall.
                CalculatePeakDesigns(span, spanDesign, out peakLeftDesignSection, out peakRightDesignSection, out peakDesignSection);

                var peakRebarSection = (AciRebarSection)peakDesignSection;
                var peakLeftDesignSect = (AciRebarSection)peakLeftDesignSection;
                var peakRightDesignSect = (AciRebarSection)peakRightDesignSection;

                var detailParams = m_spanDetailingInfo;
                var leftStartFraction = detailParams.SupportLeftFraction(span);
                detailParams.SupportRightFraction(span);

                var midSpanFraction = detailParams.SpanFraction(span);

                // Span bars and support bars are normalized separately, by the development type
                // the parameters give for each location. A type other than Tension or Raw leaves
                // the peak section unchanged.
                if(detailParams.DevType(span, DetailingParameters.BarDetailingLocation.cSpanBars) == DevelopmentType.Tension)
                {
                    peakRebarSection = peakRebarSection.WithNormalizedAsRawAndFullDevelopment();
                }
                else if(detailParams.DevType(span, DetailingParameters.BarDetailingLocation.cSpanBars) == DevelopmentType.Raw)
                {
                    peakRebarSection = peakRebarSection.WithNormalizedAsRawAndClearedAsDev();
                }
                if(detailParams.DevType(span, DetailingParameters.BarDetailingLocation.cSupportBars) == DevelopmentType.Tension)
                {
                    peakLeftDesignSect = peakLeftDesignSect.WithNormalizedAsRawAndFullDevelopment();
                    peakRightDesignSect = peakRightDesignSect.WithNormalizedAsRawAndFullDevelopment();
                }
                else if(detailParams.DevType(span, DetailingParameters.BarDetailingLocation.cSupportBars) == DevelopmentType.Raw)
                {
                    peakLeftDesignSect = peakLeftDesignSect.WithNormalizedAsRawAndClearedAsDev();
                    peakRightDesignSect = peakRightDesignSect.WithNormalizedAsRawAndClearedAsDev();
                }

                // One criteria object, built from this detailer's criterion, is passed to every
                // Scaled call below.
                var criteria = new AciCriteria(Criterion);

                var supportLeftDesignSect = peakLeftDesignSect.Scaled(leftStartFraction, criteria);
                var supportRightDesignSect = peakRightDesignSect.Scaled(leftStartFraction, criteria);
                // The overall peak is scaled by the mid-span fraction; for example,
                // AciSpanDetailingParameters scales an interior span's peak by 0.25.
                var midSpanDesignSect = peakRebarSection.Scaled(midSpanFraction, criteria);

                var spanData = (AciSpanData)span.SpanData;
                // Records whether the span has a section exactly at its start and at its end;
                // these flags go with the designs added at ratios 0.0 and 1.0.
                var isStartSpanRatio = sectionRatios.Contains(0.0);
                var isEndSpanRatio = sectionRatios.Contains(1.0);

                // Cantilever and unsupported spans skip the cutoff calculation. One rebar section
                // runs from ratio 0.0 to 1.0, taken from the left support, right support or
                // mid-span design.
                if (spanData.IsCantilever || spanData.IsUnsupported)
                {
                    var bothEndSectionRebar = new AciRebarSection();

                    if (spanData.IsCantileverLeft)
                        bothEndSectionRebar = supportLeftDesignSect;
                    else if (spanData.IsCantileverRight)
                        bothEndSectionRebar = supportRightDesignSect;
                    else if (spanData.IsUnsupported)
                        bothEndSectionRebar = midSpanDesignSect;

                    var bothEndsSpanDesign = new AciSpanDesign();
                    bothEndsSpanDesign.AddSectionDesign(new AciCrossSectionDesign(bothEndSectionRebar), 0.0, isStartSpanRatio);
                    bothEndsSpanDesign.AddSectionDesign(new AciCrossSectionDesign(bothEndSectionRebar), 1.0, isEndSpanRatio);
                    bothEndsSpanDesign.FinishedBuilding();
                    detailedSpanDesigns.Add(bothEndsSpanDesign);
                }
                else
                {
                    // Takes this span's force from every frame force, for the cutoff calculations.
                    var spanForces = new List<AciSpanForce>();
                    foreach (var frameForce in frameForces)
                    {
                        spanForces.Add(frameForce.SpanForces[spanIndex]);
                    }

                    double supportLeftEndRatio;
                    double supportRightStartRatio;
                    // The parameters decide how far the left support rebar reaches into the span
                    // and where the right support rebar begins.
                    detailParams.CalcSupportCutoffRatios(span, spanForces, peakLeftDesignSect, peakRightDesignSect, out supportLeftEndRatio, out supportRightStartRatio);

                    // Both ratios are snapped so that the exact comparisons below can match, both
                    // against section ratios and against 1.0 and 0.0.
                    supportLeftEndRatio = SpanRatioTools.SnapSpanRatio(supportLeftEndRatio);
                    supportRightStartRatio = SpanRatioTools.SnapSpanRatio(supportRightStartRatio);

                    // Whether a section lies exactly at the left cutoff is passed along with the
                    // design added there.
                    var supportLeftEndsWithSection = sectionRatios.Contains(supportLeftEndRatio);

                    //Create left support design - Adds secondary rebar in left support region
                    var supportLeftDesign = new AciSpanDesign();
                    supportLeftDesign.AddSectionDesign(new AciCrossSectionDesign(supportLeftDesignSect), 0.0, isStartSpanRatio);
                    // A cutoff at 1.0 means the left support rebar covers the whole span, so no
                    // split is added. Otherwise the span splits at the cutoff into support rebar
                    // and an empty design.
                    if (supportLeftEndRatio == 1.0)
                    {
                        supportLeftDesign.AddSectionDesign(new AciCrossSectionDesign(supportLeftDesignSect), 1.0, supportLeftEndsWithSection);
                    }
                    else
                    {
                        supportLeftDesign.AddDesignSplit(new AciCrossSectionDesign(supportLeftDesignSect), new AciCrossSectionDesign(), supportLeftEndRatio, supportLeftEndsWithSection);
                    }
                    supportLeftDesign.FinishedBuilding();


                    var supportRightStartsWithSection = sectionRatios.Contains(supportRightStartRatio);

                    //Create right support design - Adds secondary rebar in right support region
                    var supportRightDesign = new AciSpanDesign();

                    // Mirrors the left side. A start at 0.0 covers the whole span; otherwise an
                    // empty design precedes the support rebar, which runs from the split ratio to
                    // 1.0.
                    if (supportRightStartRatio == 0.0)
                    {
                        supportRightDesign.AddSectionDesign(new AciCrossSectionDesign(supportRightDesignSect), 0.0, supportRightStartsWithSection);
                    }
                    else
                    {
                        supportRightDesign.AddDesignSplit(new AciCrossSectionDesign(), new AciCrossSectionDesign(supportRightDesignSect), supportRightStartRatio, supportRightStartsWithSection);
                    }
                    supportRightDesign.AddSectionDesign(new AciCrossSectionDesign(supportRightDesignSect), 1.0, isEndSpanRatio);
                    supportRightDesign.FinishedBuilding();

                    double spanStartRatio;
                    double spanEndRatio;
                    // Center rebar runs from spanStartRatio to spanEndRatio.
                    // AciIntegrityDetailingParameters and AciSpanDetailingParameters both return
                    // 0.0 and 1.0, so the center piece covers the full span.
                    detailParams.CalcSpanCutoffRatios(span, spanForces, peakRebarSection, out spanStartRatio, out spanEndRatio);

                    //Create center design
                    var spanDesign2 = new AciSpanDesign();
                    spanDesign2.AddSectionDesign(new AciCrossSectionDesign(midSpanDesignSect), spanStartRatio, isStartSpanRatio);
                    spanDesign2.AddSectionDesign(new AciCrossSectionDesign(midSpanDesignSect), spanEndRatio, isEndSpanRatio);
                    spanDesign2.FinishedBuilding();

                    //Build the final span design
                    var detailedSpanDesign = supportLeftDesign.WithDesignIncorporated(supportRightDesign);
                    detailedSpanDesign = detailedSpanDesign.WithDesignIncorporated(spanDesign2);

                    detailedSpanDesigns.Add(detailedSpanDesign);
                }
            }

            return new AciFrameDesign(detailedSpanDesigns);
        }
    }
}
