/*
 * Designs and analyzes an ACI frame by handing each concrete cross-section to an
 * AciCrossSectionDesigner. The interface overrides of Design and Analyze cast their generic
 * arguments to ACI types and forward to typed overloads. Design walks each span and each section
 * in it. For each section it finds the matching fixed and working designs by span ratio, gathers
 * the force at that ratio from every frame force, and asks the section designer for a result. The
 * results are rebuilt into span designs and then a frame design. Analyze gathers each span's
 * forces and wraps the base class's per-span analysis data into span and frame analyses.
 */
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal class AciFrameDesignerBySection : FrameDesignerBySection
                                             , IInternalAciFrameDesigner
    {
        public AciFrameDesignerBySection(AciCrossSectionDesigner designer)
            : base(designer)
        {
        }

        /// <summary>
        /// Returns the designer given to the constructor, cast back from the base type; Design uses
        /// it for every section.
        /// </summary>
        public AciCrossSectionDesigner SectionDesigner
        {
            get { return (AciCrossSectionDesigner)base.SectionDesigner; }
        }

        public override ICrossSectionAnalysis NewEmptySectionAnalysis()
        {
            return new AciCrossSectionAnalysis();
        }

        public override TempFrameDesignSpecData NewDesignSpecData(IFrameDesignSpec designSpec)
        {
            return new AciTempFrameDesignSpecData((AciFrameDesignSpec)designSpec);
        }

        public override IFrameDesign Design(IFrame frame,
                                            IFrameDesign fixedRebar,
                                            IFrameDesign workingDesign,
                                            IList<IFrameForce> frameForces,
                                            IFrameDesignSpec designSpec,
                                            TempFrameDesignSpecData designData)
        {
            // The casts throw InvalidCastException if an argument is not the ACI type, and
            // frameForces is copied into a new list of AciFrameForce.
            return Design(
                (AciFrame)frame,
                (AciFrameDesign)fixedRebar,
                (AciFrameDesign)workingDesign,
                frameForces.Cast<AciFrameForce>().ToList(),
                (AciFrameDesignSpec)designSpec,
                (AciTempFrameDesignSpecData)designData);
        }

        public AciFrameDesign Design(AciFrame frame,
                                     AciFrameDesign fixedRebar,
                                     AciFrameDesign workingDesign,
                                     IList<AciFrameForce> frameForces,
                                     AciFrameDesignSpec designSpec,
                                     AciTempFrameDesignSpecData designData)
        {
            var spanDesigns = new List<AciSpanDesign>();

            // One span design is produced per span, in frame order. When fixedRebar and
            // workingDesign are given, they are indexed by the same spanIndex, so they need a span
            // design for every span of the frame.
            for (var spanIndex = 0; spanIndex < frame.Spans.Count; spanIndex++)
            {
                var span = (AciSpan)frame.Spans[spanIndex];
                var spanDesign = new AciSpanDesign();

                // Both fixedRebar and workingDesign are optional; a null frame design leaves its
                // span design null for every span.
                var fixedSpanDesign = (AciSpanDesign)null;

                if (fixedRebar != null)
                    fixedSpanDesign = fixedRebar.SpanDesigns[spanIndex];

                var workingSpanDesign = (AciSpanDesign)null;

                if (workingDesign != null)
                    workingSpanDesign = workingDesign.SpanDesigns[spanIndex];

                var designSpan = designSpec.SpanDesignSpecAt(spanIndex);
                var designSpanData = (AciTempSpanDesignSpecData)designData.SpanDesignData(spanIndex);

                // Sections and span ratios are parallel lists: element i of each describes the
                // same section.
                var sectionRatios = span.SectionSpanRatios;
                var sections = span.ConcreteSections;

                for (var sectionIndex = 0; sectionIndex < sections.Count; sectionIndex++)
                {
                    var section = (AciConcreteSection)sections[sectionIndex];
                    var sectionSpanRatio = sectionRatios[sectionIndex];
                    // Starts as an empty design, so that without fixed rebar the section designer
                    // still receives the Rebar of an empty design. It is replaced when a fixed
                    // span design exists.
                    var fixedSectionDesign = new AciCrossSectionDesign();

                    // Fixed and working designs are looked up by span ratio, not by section index,
                    // so they match this section by its position along the span.
                    if (fixedSpanDesign != null)
                        fixedSectionDesign = fixedSpanDesign.SectionDesignAtSpanRatio(sectionSpanRatio);

                    var workingSectionDesign = (AciCrossSectionDesign)null;

                    if (workingSpanDesign != null)
                        workingSectionDesign = workingSpanDesign.SectionDesignAtSpanRatio(sectionSpanRatio);

                    // The design spec and temporary data, by contrast, are looked up by section
                    // index.
                    var designSection = designSpan.SectionDesignSpec(sectionIndex);
                    var designSectionData = (AciTempCrossSectionDesignSpecData)designSpanData.SectionDesignData(sectionIndex);
                    var frameForceCount = frameForces.Count;
                    var sectionForces = new List<AciCrossSectionForce>(frameForceCount);

                    // Collects one section force per frame force, in the order of frameForces. For
                    // example, three frame forces give a list of three forces at this section's
                    // span ratio.
                    for (var forceIndex = 0; forceIndex < frameForceCount; forceIndex++)
                    {
                        var sectionForce = frameForces[forceIndex].SpanForces[spanIndex].SectionForceAtSpanRatio(sectionSpanRatio);
                        sectionForces.Add(sectionForce);
                    }

                    var fixedSectionRebarSection = (AciRebarSection)null;

                    // Covers the span-ratio lookup returning null, in which case no fixed rebar is
                    // passed to the section designer.
                    if (fixedSectionDesign != null)
                        fixedSectionRebarSection = fixedSectionDesign.Rebar;

                    var sectionDesign = SectionDesigner.Design(
                        section,
                        fixedSectionRebarSection,
                        workingSectionDesign,
                        sectionForces,
                        designSection,
                        designSectionData,
                        sectionSpanRatio);

                    // Each result is stored at its section's span ratio; the span design is
                    // finished only after all of its sections have been added.
                    spanDesign.AddSectionDesign(sectionDesign, sectionSpanRatio, true);
                }

                spanDesign.FinishedBuilding();
                spanDesigns.Add(spanDesign);
            }

            return new AciFrameDesign(spanDesigns);
        }

        public override IFrameAnalysis Analyze(IFrame frame, 
                                                IFrameDesign rebar,
                                                IList<IFrameForce> frameForces,
                                                bool includeEquations)
        {
            return Analyze(
                    (AciFrame)frame,
                    (AciFrameDesign)rebar,
                    frameForces.Cast<AciFrameForce>().ToList(),
                    includeEquations);
        }

        /// Analyzes each span and combines into a frame-level analysis
        /// <param name="frame">frame to be analyzed</param>
        /// <param name="frameRebar">list of rebar</param>
        /// <param name="frameForces">list of frame level forces</param>
        /// <param name="includeEquations">should equations of failure be included in analysis</param>
        public AciFrameAnalysis Analyze(AciFrame frame,
                                         AciFrameDesign frameRebar,
                                         IList<AciFrameForce> frameForces,
                                         bool includeEquations)
        {
            var spanAnalysisCollection = new List<AciSpanAnalysis>();

            // Spans are analyzed in the same order as in Design, so frameRebar must be non-null
            // and hold a span design for every span index.
            for (var spanIndex = 0; spanIndex < frame.Spans.Count; spanIndex++)
            {
                List<ICrossSectionAnalysis> csAnalyses;
                List<int> rawErrors;
                List<int> warningCodes;

                // Takes this span's force from every frame force, keeping the order of
                // frameForces.
                List<AciSpanForce> spanForces = new List<AciSpanForce>();
                foreach (var frameForce in frameForces)
                {
                    spanForces.Add(frameForce.SpanForces[spanIndex]);
                }

                // The base class fills in the section analyses and the raw error and warning codes
                // through out parameters.
                SpanAnalysisData(frame.Spans[spanIndex], frameRebar.SpanDesigns[spanIndex], spanForces, includeEquations, out csAnalyses, out rawErrors, out warningCodes);
                // Section analyses are paired with the span's section ratios, and the integer
                // codes are converted to ACI error and warning types.
                var spanAnalysis = new AciSpanAnalysis(csAnalyses.Cast<AciCrossSectionAnalysis>().ToList(), frame.Spans[spanIndex].SectionSpanRatios, rawErrors.CastToAciError(), warningCodes.CastToAciWarning());
                spanAnalysisCollection.Add(spanAnalysis);
            }


            return new AciFrameAnalysis(spanAnalysisCollection);
        }
    }
}
