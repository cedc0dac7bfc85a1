/*
 * Builds the design-model objects (materials, sections, spans, frames, forces and rebar specs) by
 * wrapping the caller's interface arguments in Aci classes, converting each argument with Cast to
 * its Aci type. Design and analysis calls select designers, detailers or analyzers from catalogs
 * by the given criteria and pass the work to AciDesignerHelper or AciBarDetailer. Each Task
 * variant runs the matching synchronous method on LongRunningTaskScheduler's factory. DesignAll
 * and AnalyzeAll process one frame per Parallel.For iteration. Force envelopes are built from the
 * bottom up: frame forces are split per span and span forces per cross section, the base class
 * envelopes each section, and the min/max results are put back together as named span and frame
 * forces.
 */
using BiaxialInteraction;
using Bentley.Structural.ConcreteDesignCore;
using static Bentley.Structural.ConcreteDesignCore.CrossSectionForce;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.Threading;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Extends the shared ConcreteDesignCore calculator, whose EnvelopedForces and
    /// SetCurrentUnitSystem it calls, and implements IAciCalculator through the methods below.
    /// </summary>
    internal class AciCalculator : ConcreteDesignCore.Calculator, IAciCalculator
    {
        /// <summary>
        /// Derives the modulus of elasticity from strength and unit weight, where the overload
        /// further down takes an explicit Ec. Both overloads pass the values to the constructor in
        /// the order Wc, fc, Ec, not in parameter order.
        /// </summary>
        public IAciConcreteMaterial CreateConcreteMaterial(double fc, double Wc, double maxAggregateSize,
            AggregateComposition Type, double? overrideLambdaFactor)
        {
            var Ec = AciCode.ModulusOfElasticity(fc, Wc);

            return new AciConcreteMaterial(Wc, fc, Ec, maxAggregateSize, Type, overrideLambdaFactor);
        }

        /// <summary>
        /// Same as the overload above, except Ec is used as given instead of being computed by
        /// AciCode.ModulusOfElasticity.
        /// </summary>
        public IAciConcreteMaterial CreateConcreteMaterial(double fc, double Ec, double Wc, double maxAggregateSize,
            AggregateComposition Type, double? overrideLambdaFactor)
        {
            return new AciConcreteMaterial(Wc, fc, Ec, maxAggregateSize, Type, overrideLambdaFactor);
        }

        /// <summary>
        /// The spec is built only from the span specs, materialised into a list and converted to
        /// AciSpanDesignSpec.
        /// </summary>
        public IAciFrameDesignSpec CreateFrameDesignSpec(IAciFrame frame, IEnumerable<IAciSpanDesignSpec> spanDesignSpecs)
        {
            return new AciFrameDesignSpec(spanDesignSpecs.ToList().Cast<AciSpanDesignSpec>());
        }

        public IAciRebarMaterial CreateRebarMaterial(double fy, double Es)
        {
            return new AciRebarMaterial(fy, Es);
        }

        public IAciIndividualRebarSection CreateIndividualRebarSection(double As, IAciRebarMaterial rebarMaterial,
            BarCoating barCoating)
        {
            // The rebar material must be convertible to AciRebarMaterial, because the section
            // keeps that concrete type.
            return new AciIndividualRebarSection(As, rebarMaterial.Cast<AciRebarMaterial>(), barCoating);
        }

        /// <summary>
        /// Both bracing flags default to false, so callers that omit them get a segment unbraced in
        /// both directions.
        /// </summary>
        public IAciSpanSegmentData CreateSpanSegmentData(MemberType memberType, bool bracedXDir = false, bool bracedYDir = false)
        {
            return new AciSpanSegmentData(memberType, bracedXDir, bracedYDir);
        }

        public IAciSpanData CreateSpanData(double spanLength, bool supportedAtStart, bool supportedAtEnd, double supportLengthStart,
            double supportLengthEnd, double transverseSupportWidthStart, double transverseSupportWidthEnd, bool isStartSpan, bool isEndSpan,
            bool isLateralLoadResistingMember, bool isPerimeterMember)
        {
            return new AciSpanData(spanLength, supportedAtStart, supportedAtEnd,
                supportLengthStart, supportLengthEnd,
                transverseSupportWidthStart, transverseSupportWidthEnd,
                isStartSpan, isEndSpan, isLateralLoadResistingMember, isPerimeterMember);
        }

        public IAciConcreteSectionComponent CreateConcreteSectionComponent(IShape2D componentShape, IAciConcreteMaterial concrete,
            bool shearCoreX, bool shearCoreY, bool torsionCore)
        {
            return new AciConcreteSectionComponent(componentShape, concrete.Cast<AciConcreteMaterial>(), shearCoreX, shearCoreY, torsionCore);
        }

        /// <summary>
        /// Single-shape convenience overload: the shape and its shear/torsion core flags become one
        /// component, and the result is the same section the component-list overload would build
        /// from that one component.
        /// </summary>
        public IAciConcreteSection CreateConcreteSection(IShape2D shape, AciShapeType shapeType, IAciConcreteMaterial concrete, bool shearCoreX, bool shearCoreY, bool torsionCore, 
            double topCover, double bottomCover, double leftCover, double rightCover, 
            IAciSpanSegmentData spanSegmentData, IAciSpanData spanData)
        {
            var component = new AciConcreteSectionComponent(shape, concrete.Cast<AciConcreteMaterial>(), shearCoreX, shearCoreY, torsionCore);
            // The constructor takes covers in the order left, right, top, bottom, while this
            // method receives them as top, bottom, left, right; the reordering happens here.
            return new AciConcreteSection(component, leftCover, rightCover, topCover, bottomCover, spanSegmentData.Cast<AciSpanSegmentData>(), spanData.Cast<AciSpanData>(), shapeType);
        }

        /// <summary>
        /// Multi-component overload; each component must already be an AciConcreteSectionComponent,
        /// for example one made by CreateConcreteSectionComponent.
        /// </summary>
        public IAciConcreteSection CreateConcreteSection(IEnumerable<IAciConcreteSectionComponent> components, AciShapeType shapeType,
            double topCover, double bottomCover, double leftCover, double rightCover,
            IAciSpanSegmentData spanSegmentData, IAciSpanData spanData)
        {
            return new AciConcreteSection(components.ToList().Cast<AciConcreteSectionComponent>(), leftCover, rightCover, topCover, 
                bottomCover, spanSegmentData.Cast<AciSpanSegmentData>(), spanData.Cast<AciSpanData>(), shapeType);
        }

        /// <summary>
        /// Builds a span of one segment whose design region is bounded by the support lengths,
        /// expressed as ratios of the span length.
        /// </summary>
        public IAciSpan CreateSpan(IAciConcreteSection concreteSection, IAciSpanSegmentData spanSegmentData, IAciSpanData spanData,
            int numDivisions)
        {
            // The start bound is the support length over the span length. Example: span 6.0 with
            // start support 0.3 gives 0.05. SpanLength must be nonzero, or these double divisions
            // give infinity or NaN rather than throwing.
            var supportLengthStart = spanData.SupportLengthStart / spanData.SpanLength;
            // The end bound is measured back from the far end. Example: span 6.0 with end support
            // 0.45 gives 1.0 - 0.075 = 0.925.
            var supportLengthEnd = 1.0 - spanData.SupportLengthEnd / spanData.SpanLength;
            return new AciSpan(new[] {
                new AciSpanSegment(concreteSection.Cast<AciConcreteSection>(), supportLengthStart, supportLengthEnd, numDivisions, spanSegmentData.Cast<AciSpanSegmentData>())
            }, spanData.Cast<AciSpanData>());
        }

        /// <summary>
        /// This overload takes the section locations directly as span ratios instead of dividing
        /// the span into numDivisions between the support bounds.
        /// </summary>
        public IAciSpan CreateSpan(IAciConcreteSection concreteSection, IAciSpanSegmentData spanSegmentData, IAciSpanData spanData,
            IEnumerable<double> spanRatios)
        {
            return new AciSpan(new[] {
                new AciSpanSegment(concreteSection.Cast<AciConcreteSection>(), spanRatios, spanSegmentData.Cast<AciSpanSegmentData>())
            }, spanData.Cast<AciSpanData>());
        }

        public IAciFrame CreateFrame(IEnumerable<IAciSpan> spans)
        {
            // Span order in the list is kept, and the span-indexed envelope code below relies on
            // that order.
            return new AciFrame(spans.ToList().Cast<AciSpan>());
        }

        public IAciFrameForce CreateFrameForce(string name, bool areConsistentAlongFrame, IEnumerable<IAciSpanForce> spanForces)
        {
            return new AciFrameForce(name, spanForces.ToList().Cast<AciSpanForce>(), areConsistentAlongFrame);
        }

        public IAciFrameForceSet CreateFrameForceSet(string name, IEnumerable<IAciFrameForce> forces, IEnumerable<AciDesignRule> designRules)
        {
            return new AciFrameForceSet(name, forces.ToList().Cast<AciFrameForce>(), designRules);
        }

        /// <summary>
        /// Envelopes every component in envelopedIndexes across all given frame forces, span by
        /// span. The result is two frame forces per component, min then max, so six components give
        /// twelve results. All frame forces must have the same number of spans, or the method
        /// throws.
        /// </summary>
        public IList<IAciFrameForce> EnvelopedForces(IEnumerable<IAciFrameForce> frameForces)
        {
            // First throws on an empty sequence; a null first element makes the method return the
            // input unchanged as a list.
            var firstFrameForce = frameForces.First();
            if (firstFrameForce == null)
                return frameForces.ToList();

            var envelopedIndexes = new[]
            {
                (int)ConcreteDesignCore.CrossSectionForce.ForceIndex.Pz,
                (int)ConcreteDesignCore.CrossSectionForce.ForceIndex.Mx,
                (int)ConcreteDesignCore.CrossSectionForce.ForceIndex.My,
                (int)ConcreteDesignCore.CrossSectionForce.ForceIndex.Vx,
                (int)ConcreteDesignCore.CrossSectionForce.ForceIndex.Vy,
                (int)ConcreteDesignCore.CrossSectionForce.ForceIndex.Tz
            };

            //Array of Lists. Each list holds a min or max force component for a span
            // Array index e.g. 0 = min of first enveloped component, 1 = max of first enveloped component, 2 = min of second, etc.
            var numSpans = firstFrameForce.SpanForces.Count();
            // Two lists per enveloped component, one for min and one for max. Each list later gets
            // one span force per span, in span order.
            var spanEnvelopedForces = new List<List<AciSpanForce>>(envelopedIndexes.Count() * 2);
            foreach (var index in envelopedIndexes)
            {
                spanEnvelopedForces.Add(new List<AciSpanForce>(numSpans));
                spanEnvelopedForces.Add(new List<AciSpanForce>(numSpans));
            }


            // For each span, the forces of that span are gathered from every frame force so they
            // can be enveloped against each other.
            for (var spanIndex = 0; spanIndex < numSpans; ++spanIndex)
            {
                var spanForces = new List<IAciSpanForce>(frameForces.Count());
                foreach (var frameForce in frameForces)
                {
                    // The span count of the first frame force is the reference. Any frame force
                    // with a different count aborts the whole envelope.
                    if (frameForce.SpanForces.Count() != numSpans)
                    {
                        throw new Exception("Inconsistent IAciFrameForce in AciCalculator::EnvelopedForces()");
                    }

                    spanForces.Add(frameForce.SpanForces[spanIndex]);
                }

                // The span-level overload returns span forces in the same min/max-per-component
                // order as spanEnvelopedForces, so index i lines up with list i.
                var envelopedSpanForces = EnvelopedForces(spanForces, envelopedIndexes).ToList();

                for (var i = 0; i < envelopedSpanForces.Count(); ++i)
                {
                    spanEnvelopedForces[i].Add(envelopedSpanForces[i].Cast<AciSpanForce>());
                }
            }

            // Each min or max list, now holding one span force per span, becomes one frame force.
            var frameEnvelopedForces = new List<AciFrameForce>(spanEnvelopedForces.Count());

            for (int index = 0; index < spanEnvelopedForces.Count(); ++index)
            {
                var spanEnvelope = spanEnvelopedForces[index];
                // Odd indexes hold maxima and even indexes minima. Example: index 3 gives "max",
                // and 3 / 2 = 1 selects the second component, Mx, so the name is "maxMx".
                string minMaxPrefix = ((index % 2) > 0) ? "max" : "min";
                int combinedForceIndex = index / 2; //Two min/max per span: (0 = min), (1 = max), (2 = min), (3 = max), etc. 

                string forceIndex = ((ConcreteDesignCore.CrossSectionForce.ForceIndex)envelopedIndexes.ElementAt(combinedForceIndex)).ToString();

                // The enveloped result is marked as not consistent along the frame, because each
                // span may take its extreme from a different load case.
                var frameEnvelope = new AciFrameForce(minMaxPrefix + forceIndex.ToString(), spanEnvelope, false);
                frameEnvelopedForces.Add(frameEnvelope);
            }

            return frameEnvelopedForces.Cast<IAciFrameForce>();
        }

        /// <summary>
        /// Envelopes the given span forces section by section for each component in
        /// envelopedIndexes. All span forces must use the same span ratios at each section index,
        /// compared with exact double equality, or the method throws.
        /// </summary>
        public IList<IAciSpanForce> EnvelopedForces(IEnumerable<IAciSpanForce> spanForces, IEnumerable<int> envelopedIndexes)
        {
            // As in the frame overload, an empty sequence makes First throw, and a null first
            // element returns the input as a list.
            var firstSpanForce = spanForces.First();
            if (firstSpanForce == null)
                return spanForces.ToList();

            // The first span force's ratios are the reference locations, and every span force must
            // have at least this many sections.
            var spanRatios = firstSpanForce.SpanRatios;

            //Array of Lists. Each list holds a min or max force component for a cross section
            // Array index e.g. 0 = min of first enveloped component, 1 = max of first enveloped component, 2 = min of second, etc.
            var crossSectionEnvelopedForces = new List<List<AciCrossSectionForce>>(envelopedIndexes.Count() * 2);
            foreach (var index in envelopedIndexes)
            {
                crossSectionEnvelopedForces.Add(new List<AciCrossSectionForce>(spanRatios.Count()));  //Add element for min
                crossSectionEnvelopedForces.Add(new List<AciCrossSectionForce>(spanRatios.Count()));  //Add element for max
            }

            // At each section, the matching cross-section forces of all span forces are collected
            // and passed to the base envelope.
            for (var sectionIndex = 0; sectionIndex < spanRatios.Count(); ++sectionIndex)
            {
                var spanRatio = spanRatios[sectionIndex];
                var crossSectionForces = new List<AciCrossSectionForce>(spanForces.Count());
                foreach (var spanForce in spanForces)
                {
                    var spanRatioForSection = spanForce.SpanRatios[sectionIndex];
                    // Exact equality is required, so ratios that differ only by rounding still
                    // count as inconsistent.
                    if (spanRatio != spanRatioForSection)
                    {
                        throw new Exception("Inconsistent span ratios in AciCalculator::EnvelopedForces()");
                    }

                    crossSectionForces.Add(spanForce.SectionForces[sectionIndex].Cast<AciCrossSectionForce>());
                }

                // Relies on the base method returning forces ordered min, max for each enveloped
                // index, which matches the list layout built above.
                var envelopedCrossSectionForces = base.EnvelopedForces(crossSectionForces, envelopedIndexes).ToList().Cast<AciCrossSectionForce>();

                for (var i = 0; i < envelopedCrossSectionForces.Count(); ++i)
                {
                    crossSectionEnvelopedForces[i].Add(envelopedCrossSectionForces[i]);
                }
            }

            var spanEnvelopedForces = new List<AciSpanForce>(crossSectionEnvelopedForces.Count());

            for (int index = 0; index < crossSectionEnvelopedForces.Count(); ++index)
            {
                var sectionEnvelope = crossSectionEnvelopedForces[index];
                string minMaxPrefix = ((index % 2) > 0) ? "max" : "min";
                int combinedForceIndex = index / 2; //Two min/max per section: (0 = min), (1 = max), (2 = min), (3 = max), etc. 

                string forceIndex = ((ConcreteDesignCore.CrossSectionForce.ForceIndex)envelopedIndexes.ElementAt(combinedForceIndex)).ToString();

                // Each resulting span force is flagged as not consistent and reuses the reference
                // span ratios.
                var spanEnvelope = new AciSpanForce(minMaxPrefix + forceIndex, false, sectionEnvelope, spanRatios);
                spanEnvelopedForces.Add(spanEnvelope);
            }

            return spanEnvelopedForces.Cast<IAciSpanForce>();
        }

        /// <summary>
        /// Merges envelope forces that are identical into one force whose name joins theirs with
        /// "/". The result has at most as many entries as the input, and the input list is not
        /// modified.
        /// </summary>
        public IList<IAciFrameForce> ReduceEnvelopedForces(IList<IAciFrameForce> envelopeForces)
        {
            var newEnvelopeForces = new List<AciFrameForce>(envelopeForces.Count());

            // The working copy absorbs the removals, so the caller's list stays intact.
            List<IAciFrameForce> envelopeForcesClone = new List<IAciFrameForce>(envelopeForces.Count());
            foreach (IAciFrameForce iEnvelope in envelopeForces)
            {
                envelopeForcesClone.Add(iEnvelope);
            }

            for (int i = 0; i < envelopeForcesClone.Count(); ++i)
            {
                AciFrameForce envelopeForce = envelopeForcesClone[i].Cast<AciFrameForce>();
                int iEnvelopeNext = i + 1;
                string newEnvelopeName = envelopeForce.Name;

                // Compares the current entry with every later one. Matches are removed so the
                // outer loop skips them, and the index only advances when nothing was removed.
                // Example: [A, B, C] where A is identical to C gives "A/C" and B.
                while (iEnvelopeNext < envelopeForcesClone.Count())
                {
                    if (envelopeForce.IsIdentical(envelopeForcesClone[iEnvelopeNext]))
                    {
                        newEnvelopeName += "/" + envelopeForcesClone[iEnvelopeNext].Name;
                        envelopeForcesClone.RemoveAt(iEnvelopeNext);
                    }
                    else
                    {
                        ++iEnvelopeNext;
                    }
                }

                // The merged force keeps the spans and consistency flag of the first entry in each
                // identical group.
                newEnvelopeForces.Add(new AciFrameForce(newEnvelopeName, envelopeForce.SpanForces, envelopeForce.AreConsistentForces));
            }

            return newEnvelopeForces.Cast<IAciFrameForce>();
        }

        public IAciRebarSection CreateRebarSection(IEnumerable<IAciRebarSectionComponent> components, IAciIndividualRebarSection transverseRebarMaterialX,
            IAciIndividualRebarSection transverseRebarMaterialY, IEnumerable<double> AsvDensityX, IEnumerable<double> AsvDensityY, 
            double shearMaxSpacingX, double shearMaxSpacingY, IEnumerable<TransverseRebarType> transverseTypeX, IEnumerable<TransverseRebarType> transverseTypeY)
        {
            // Null density and transverse-type sequences become empty lists, so the rebar section
            // never receives null for these four arguments.
            var avDensityX = (AsvDensityX != null) ? AsvDensityX.ToList() : new List<double>();
            var avDensityY = (AsvDensityY != null) ? AsvDensityY.ToList() : new List<double>();
            var transvereXType = (transverseTypeX != null) ? transverseTypeX.ToList() : new List<TransverseRebarType>();
            var transvereYType = (transverseTypeY != null) ? transverseTypeY.ToList() : new List<TransverseRebarType>();

            return new AciRebarSection(components.ToList().Cast<AciRebarSectionComponent>(),
                transverseRebarMaterialX.Cast<AciIndividualRebarSection>(), transverseRebarMaterialY.Cast<AciIndividualRebarSection>(), avDensityX,
                avDensityY, shearMaxSpacingX, shearMaxSpacingY, transvereXType, transvereYType);
        }

        public IAciCrossSectionDesign CreateSectionDesign(IAciRebarSection rebarSection)
        {
            return new AciCrossSectionDesign(rebarSection.Cast<AciRebarSection>());
        }

        /// <summary>
        /// Pairs each section design with a span ratio at the same position, and the two sequences
        /// must have equal counts.
        /// </summary>
        public IAciSpanDesign CreateSpanDesign(IAciSpan span, IEnumerable<IAciCrossSectionDesign> sectionDesigns, IEnumerable<double> spanRatios)
        {
            if (sectionDesigns.Count() != spanRatios.Count())
            {
                throw new Exception("sectionDesigns count must match spanRatios count in Calculator.CreateSpanDesign()");
            }

            var newDesign = new AciSpanDesign();
            for (var index = 0; index < spanRatios.Count(); ++index)
            {
                // The ratio is snapped before use. That snapped value is both stored with the
                // design and tested against the span's own section ratios.
                var spanRatio = SpanRatioTools.SnapSpanRatio(spanRatios.ElementAt(index));
                // A ratio that appears among the span's section ratios marks a design at a
                // defining section; any other ratio marks an extra location.
                bool isSectionDefinition = span.SectionSpanRatios.Contains(spanRatio);
                newDesign.AddSectionDesign(sectionDesigns.ElementAt(index).Cast<AciCrossSectionDesign>(), spanRatio, isSectionDefinition);
            }
            // FinishedBuilding is called once after all section designs are added, so any section
            // added later would fall outside the finished design.
            newDesign.FinishedBuilding();
            return newDesign;
        }

        public IAciFrameDesign CreateFrameDesign(IEnumerable<IAciSpanDesign> spanDesigns)
        {
            return new AciFrameDesign(spanDesigns.ToList().Cast<AciSpanDesign>());
        }

        public IAciRebarSection AddRebarSections(IAciRebarSection rebarSection, IAciRebarSection otherRebarSection)
        {
            return rebarSection.WithOtherRebarAdded(otherRebarSection);
        }

        /// <summary>
        /// A null on either side returns the other design unchanged, and two nulls return null;
        /// only two non-null designs are merged.
        /// </summary>
        public IAciFrameDesign AddFrameDesigns(IAciFrameDesign frameDesign, IAciFrameDesign otherFrameDesign)
        {
            if (frameDesign == null)
            {
                return otherFrameDesign;
            }
            else if (otherFrameDesign == null)
            {
                return frameDesign;
            }
            else
            {
                return frameDesign.Cast<AciFrameDesign>().WithDesignAdded(otherFrameDesign.Cast<AciFrameDesign>());
            }
        }

        public IAciRebarSectionComponent CreateRebarSectionComponent(ICurve2D reinforcedGeometric, double AsDevTension, double AsRaw, 
            IAciIndividualRebarSection rebarType, BarPosition barPosition, IEnumerable<double> fixedBarLocation, bool skipStartBar = false, bool skipEndBar = false)
        {
            // On a closed curve the end point meets the start point, so the end bar is skipped
            // whatever the caller passed.
            if (reinforcedGeometric.IsClosed(0.01,0))
            {
                skipEndBar = true;
            }
            // Both the development-length area and the raw area are tagged with the user
            // criterion, since the areas come straight from the caller.
            var tensionCriteria = new AciCriteria(AciCriterion.cUser);
            var rawCriteria = new AciCriteria(AciCriterion.cUser);
            return new AciRebarSectionComponent(reinforcedGeometric, AsDevTension, tensionCriteria, AsRaw, rawCriteria, rebarType.Cast<AciIndividualRebarSection>(),
                barPosition, null, 0, Double.PositiveInfinity, skipStartBar, skipEndBar, fixedBarLocation, false);
        }

        /// <summary>
        /// Every bar location in the group gets the same frame-ratio extent and end hooks; only the
        /// XY position differs between bars.
        /// </summary>
        public IAciIndividualRebarGroup CreateIndividualRebarGroup(IEnumerable<IPoint2D> barLocationsXY, double startFrameRatio, double endFrameRatio,
            HookType startHook, HookType endHook, IAciIndividualRebarSection individualRebarSection, BarPosition barPosition)
        {
            var barLocations = new List<AciIndividualRebarGeometry>(barLocationsXY.Count());
            foreach (var barLocation in barLocationsXY)
            {
                var barLocationGeometry = new AciIndividualRebarGeometry(barLocation, startFrameRatio, endFrameRatio, startHook, endHook);
                barLocations.Add(barLocationGeometry);
            }
            return new AciIndividualRebarGroup(barLocations, individualRebarSection.Cast<AciIndividualRebarSection>(), barPosition, null);
        }

        public IAciTransverseRebarZone CreateTransverseRebarZone(double startFrameRatio, double endFrameRatio, IEnumerable<double> AsvDensityX,
            IEnumerable<double> AsvDensityY, IEnumerable<TransverseRebarType> transverseBarShape, double maxSpacing, IAciIndividualRebarSection individualRebarSection)
        {
            return new AciTransverseRebarZone(startFrameRatio, endFrameRatio, AsvDensityX, AsvDensityY, transverseBarShape, maxSpacing, individualRebarSection.Cast<AciIndividualRebarSection>());
        }

        public IAciIndividualRebarDesign CreateIndividualRebarDesign(IEnumerable<IAciIndividualRebarGroup> rebarGroups, IEnumerable<IAciTransverseRebarZone> transverseRebarZones)
        {
            return new AciIndividualRebarDesign(rebarGroups.ToList().Cast<AciIndividualRebarGroup>(), transverseRebarZones.ToList().Cast<AciTransverseRebarZone>());
        }

        /// <summary>
        /// Returns one minimum centre spacing per rebar, in input order. Beams use the
        /// horizontal-member rule and columns the column/wall rule.
        /// </summary>
        public IList<double> CodeMinBarCenterSpacings(MemberType memberType, double maxAggregateSize,
            IEnumerable<IAciIndividualRebarSection> rebars)
        {
            var minSpacings = new List<double>(rebars.Count());
            foreach (var rebar in rebars)
            {
                // The member-type check runs inside the loop, so an unsupported type with an empty
                // rebar list returns an empty list instead of throwing.
                if (memberType == MemberType.Beam)
                {
                    minSpacings.Add(AciCode.MinCenterSpacingForHorizontalMembers(maxAggregateSize, rebar.Cast<AciIndividualRebarSection>()));
                }
                else if (memberType == MemberType.Column)
                {
                    minSpacings.Add(AciCode.MinCenterSpacingForColumnsOrWalls(maxAggregateSize, rebar.Cast<AciIndividualRebarSection>()));
                }
                else
                {
                    throw new Exception("unknown member type in AciCalculator CodeMinCenterSpacings()");
                }
            }
            return minSpacings;
        }

        /// <summary>
        /// Unlike the minimum spacing, every member type is passed through to
        /// AciCode.MaxCenterSpacing, which makes the choice itself.
        /// </summary>
        public IList<double> CodeMaxBarCenterSpacings(MemberType memberType, IEnumerable<IAciIndividualRebarSection> rebars)
        {
            var maxSpacings = new List<double>(rebars.Count());
            foreach (var rebar in rebars)
            {
                maxSpacings.Add(AciCode.MaxCenterSpacing(memberType, rebar.Cast<AciIndividualRebarSection>()));
            }
            return maxSpacings;
        }

        /// <summary>
        /// The spacing sequences are materialised into lists. They are expected to line up, entry
        /// for entry, with validRebar as returned by the two spacing methods above.
        /// </summary>
        public IAciRebarDesignSpec CreateLinearRebarDesignSpec(IPoint2D startPoint, IPoint2D endPoint, BarPosition barPosition,
            IEnumerable<IAciIndividualRebarSection> validRebar, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings,
            IEnumerable<DesignOption> designOptions, int designGroup, LateralOffset lateralOffset, int minNumBars, int maxNumLayers,
            bool skipStartBar, bool skipEndBar, IEnumerable<double> fixedBarLocationRatios, Offset endOffset)
        {
            return new AciLinearRebarDesignSpec(startPoint, endPoint, fixedBarLocationRatios, lateralOffset, endOffset, maxNumLayers,
                skipStartBar, skipEndBar, barPosition,
                validRebar.ToList().Cast<AciIndividualRebarSection>(), minCenterSpacings.ToList(), maxCenterSpacings.ToList(),
                minNumBars, designOptions, designGroup);
        }

        public IAciRebarDesignSpec CreateCircularRebarDesignSpec(IPoint2D centerPoint, double radius, double startAngle, double sweepAngle,
            BarPosition barPosition, IEnumerable<IAciIndividualRebarSection> validRebar,
            IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings,
            IEnumerable<DesignOption> designOptions, int designGroup, Offset offset,
            int minNumBars, bool skipStartBar, bool skipEndBar, IEnumerable<double> fixedBarLocationRatios)
        {
            return new AciCircularRebarDesignSpec(centerPoint, radius, startAngle, sweepAngle, fixedBarLocationRatios, offset,
                skipStartBar, skipEndBar, barPosition,
                validRebar.ToList().Cast<AciIndividualRebarSection>(), minCenterSpacings.ToList(), maxCenterSpacings.ToList(),
                minNumBars, designOptions, designGroup);
        }

        public IAciRebarDesignSpec CreateRebarDesignSpec(ICurve2D closedGeometric, BarPosition barPosition,
            IEnumerable<IAciIndividualRebarSection> validRebar, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings,
            IEnumerable<DesignOption> designOptions, int designGroup, LateralOffset lateralOffset, int minNumBars, IEnumerable<double> fixedBarLocationRatios)
        {
            return new AciClosedCurveRebarDesignSpec(closedGeometric, fixedBarLocationRatios, lateralOffset, barPosition,
                validRebar.ToList().Cast<AciIndividualRebarSection>(), minCenterSpacings.ToList(), maxCenterSpacings.ToList(),
                minNumBars, designOptions, designGroup);
        }

        /// <summary>
        /// Each rebar spec must be convertible to the internal spec interface, which is what the
        /// cross-section spec stores.
        /// </summary>
        public IAciCrossSectionDesignSpec CreateCrossSectionDesignSpec(IEnumerable<IAciRebarDesignSpec> rebarDesignSpecs, IAciIndividualRebarSection transverseBarTypeX, 
            IAciIndividualRebarSection transverseBarTypeY, TransverseRebarType barType)
        {
            var rebarDesignList = new List<IInternalAciRebarDesignSpec>();
            foreach (var rebar in rebarDesignSpecs)
            {
                rebarDesignList.Add(rebar.Cast<IInternalAciRebarDesignSpec>());
            }
            return new AciCrossSectionDesignSpec(rebarDesignList, transverseBarTypeX.Cast<AciIndividualRebarSection>(), transverseBarTypeY.Cast<AciIndividualRebarSection>(), barType);
        }

        public IAciCrossSectionForce CreateSectionForce(string name, IPoint2D forceLocation, double Pz, double Mx, double Vy, double My, double Vx, double Tz)
        {
            // The parameters arrive as Pz, Mx, Vy, My, Vx, Tz, but the constructor takes Pz, Mx,
            // My, Vy, Vx, Tz; the swap of My and Vy is done here.
            return new AciCrossSectionForce(name, forceLocation, Pz, Mx, My, Vy, Vx, Tz);
        }

        public IAciSpanForce CreateSpanForce(string name, bool areConsistentAlongSpan, IEnumerable<IAciCrossSectionForce> sectionForces, IEnumerable<double> spanRatios)
        {
            return new AciSpanForce(name, areConsistentAlongSpan, sectionForces.ToList().Cast<AciCrossSectionForce>(), spanRatios);
        }

        public IAciSpanDesignSpec CreateSpanDesignSpec(IAciSpan span, IAciCrossSectionDesignSpec defaultSpec)
        {
            return new AciSpanDesignSpec(span.Cast<AciSpan>(), defaultSpec.Cast<AciCrossSectionDesignSpec>());
        }
        

        public IAciCrossSectionForceSet CreateSectionForceSet(string name, IEnumerable<IAciCrossSectionForce> forces, IEnumerable<AciDesignRule> designRules)
        {
            return new AciCrossSectionForceSet(name, forces.ToList().Cast<AciCrossSectionForce>(), designRules);
        }

        public System.Threading.Tasks.Task<IAciCrossSectionDesign> DesignTask(IEnumerable<AciCriterion> criteria, 
            IAciConcreteSection concreteSection, IEnumerable<IAciCrossSectionForceSet> forceSets, 
            IAciCrossSectionDesignSpec designSpec, double spanRatio, IAciRebarSection fixedRebar = null)
        {
            // Runs the synchronous cross-section Design below on the long-running task factory,
            // and the task's result is that design.
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return Design(criteria, concreteSection, forceSets, designSpec, spanRatio, fixedRebar); });
        }

        public IAciCrossSectionDesign Design(IEnumerable<AciCriterion> criteria, IAciConcreteSection concreteSection, 
            IEnumerable<IAciCrossSectionForceSet> forceSets, IAciCrossSectionDesignSpec designSpec, double spanRatio, IAciRebarSection fixedRebar)
        {
            // The criteria choose which cross-section designers take part, and AciDesignerHelper
            // runs them on the section.
            var designers = AciCrossSectionDesignerCatalog.GetDesigners(criteria);
            AciRebarSection rebarSection = null;
            // Without fixed rebar, a null rebar section goes to the helper.
            if (fixedRebar != null)
            {
                rebarSection = fixedRebar.Cast<AciRebarSection>();
            }
            return AciDesignerHelper.Design(designers, concreteSection.Cast<AciConcreteSection>(), rebarSection, forceSets.ToList().Cast<AciCrossSectionForceSet>(),
                designSpec.Cast<AciCrossSectionDesignSpec>(), spanRatio);
        }

        /// <summary>
        /// Designs a frame in two stages: the criteria's designers produce section designs, then
        /// the criteria's detailers work on those designs, and their output is merged into the
        /// result.
        /// </summary>
        public IAciFrameDesign Design(IEnumerable<AciCriterion> criteria, IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, IAciFrameDesignSpec designSpec,
            IAciFrameDesign fixedRebar)
        {
            var crossSectionDesigns = AciDesignerHelper.Design(AciFrameDesignerCatalog.GetDesigners(criteria), frame.Cast<AciFrame>(),
                fixedRebar.Cast<AciFrameDesign>(), forceSets.ToList().Cast<AciFrameForceSet>(), designSpec.Cast<AciFrameDesignSpec>());

            // A null design result is returned at once, so detailing runs only when designing
            // produced something.
            if (crossSectionDesigns == null)
            {
                return crossSectionDesigns;
            }

            var frameDetails = AciDesignerHelper.Detail(AciFrameDetailerCatalog.GetDetailers(criteria), frame.Cast<AciFrame>(),
                crossSectionDesigns, forceSets.ToList().Cast<AciFrameForceSet>(), designSpec.Cast<AciFrameDesignSpec>());

            // The returned design is the section design with the detailer output incorporated.
            return crossSectionDesigns.WithDesignIncorporated(frameDetails);
        }

        public System.Threading.Tasks.Task<IAciFrameAnalysis> AnalyzeTask(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciIndividualRebarDesign rebar, IEnumerable<IAciFrameForceSet> forceSets,
            bool includeEquations)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return Analyze(criteria, frame, rebar, forceSets, includeEquations); });
        }

        public IAciFrameAnalysis Analyze(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciIndividualRebarDesign rebar, IEnumerable<IAciFrameForceSet> forceSets,
            bool includeEquations)
        {
            // Converts the individual bar design into a frame design first, so this overload works
            // through the frame-design Analyze below.
            var rebarDesign = this.FrameDesign(frame, rebar);
            return Analyze(criteria, frame, rebarDesign, forceSets, includeEquations);
        }

        public System.Threading.Tasks.Task<IAciFrameDesign> DesignTask(IEnumerable<AciCriterion> criteria, 
            IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, IAciFrameDesignSpec designSpec, 
            IAciFrameDesign fixedRebar)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return Design(criteria, frame, forceSets, designSpec, fixedRebar); });
        }

        /// <summary>
        /// Designs many frames in parallel; entry i of each array belongs to frame i. All arrays
        /// must have the same length, though fixedRebar may be null as a whole.
        /// </summary>
        public IAciFrameDesign[] DesignAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frame, 
            IEnumerable<IAciFrameForceSet>[] forceSets, IAciFrameDesignSpec[] designSpec,
            IAciFrameDesign[] fixedRebar, ProgressReport progressReport)
        {
            var count = criteria.Length;
            if ((frame.Length != count) ||
                (forceSets.Length != count) ||
                ((fixedRebar != null) && (fixedRebar.Length != count)) ||
                (designSpec.Length != count))
            {
                throw new Exception("All parameter arrays must be same length.");
            }

            var progressManager = new ProgressReportManager(progressReport, count);
            progressManager.CheckProgress();

            var frameDesigns = new IAciFrameDesign[count];

            var parallelOptions = new System.Threading.Tasks.ParallelOptions();
            // Caps the parallel loop at one worker per logical processor.
            parallelOptions.MaxDegreeOfParallelism = Environment.ProcessorCount;
            try
            {
                // Each iteration writes only its own slot of frameDesigns, so the iterations share
                // no result slot.
                System.Threading.Tasks.Parallel.For(0,
                    count,
                    parallelOptions,
                    iFrame =>
                    {
                        var fixedRebarIFrame = (fixedRebar == null) ? null : fixedRebar[iFrame];
                        frameDesigns[iFrame] = Design(criteria[iFrame], frame[iFrame], forceSets[iFrame],
                            designSpec[iFrame], fixedRebarIFrame);
                        progressManager.MakeProgress();
                    });
            }
            catch (AggregateException)
            {
                if (progressManager.UserCancelled)
                    throw new OperationCanceledException();
                else
                    throw;
            }

            progressManager.CheckProgress();

            return frameDesigns;
        }

        /// <summary>
        /// Runs DesignAll first, then bar-details each frame design one after another on the
        /// calling thread.
        /// </summary>
        public IAciIndividualRebarDesign[] DesignAndBarDetailAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frame,
            IEnumerable<IAciFrameForceSet>[] forceSets,
            IAciFrameDesignSpec[] designSpec, double longBarFraction, IAciFrameDesign[] fixedRebar, ProgressReport progressReport)
        {
            var frameDesigns = DesignAll(criteria, frame, forceSets, designSpec, fixedRebar, progressReport);

            var rebarDesigns = new List<IAciIndividualRebarDesign>();
            // The loop counts frames, and DesignAll has already checked that the other arrays
            // match that length.
            for (int i = 0; i < frame.Count(); i++)
            {
                rebarDesigns.Add(BarDetailedDesign(frame[i], forceSets[i], frameDesigns[i], designSpec[i], longBarFraction));
            }

            return rebarDesigns.ToArray();
        }

        /// <summary>
        /// Analyzes frames that already have frame designs, in parallel, using the same length
        /// check, progress reporting and cancellation handling as DesignAll.
        /// </summary>
        public IAciFrameAnalysis[] AnalyzeAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frame, IAciFrameDesign[] rebar, IEnumerable<IAciFrameForceSet>[] forceSets,
            bool includeEquations, ProgressReport progressReport)
        {
            var count = criteria.Length;
            if ((frame.Length != count) ||
                (rebar.Length != count) ||
                (forceSets.Length != count))
            {
                throw new Exception("All parameter arrays must be same length.");
            }

            var progressManager = new ProgressReportManager(progressReport, count);
            progressManager.CheckProgress();

            var frameAnalyses = new IAciFrameAnalysis[count];

            var parallelOptions = new System.Threading.Tasks.ParallelOptions();
            parallelOptions.MaxDegreeOfParallelism = Environment.ProcessorCount;
            try
            {
                System.Threading.Tasks.Parallel.For(0,
                    count,
                    parallelOptions,
                    iFrame =>
                    {
                        frameAnalyses[iFrame] = Analyze(criteria[iFrame], frame[iFrame], rebar[iFrame],
                            forceSets[iFrame], includeEquations);
                        progressManager.MakeProgress();
                    });
            }
            catch (AggregateException)
            {
                if (progressManager.UserCancelled)
                    throw new OperationCanceledException();
                else
                    throw;
            }

            progressManager.CheckProgress();

            return frameAnalyses;
        }

        /// <summary>
        /// Converts each individual bar design into a frame design one after another, then analyzes
        /// them all in parallel. Here rebar needs at least as many entries as frames, because the
        /// length check only happens in the called overload.
        /// </summary>
        public IAciFrameAnalysis[] AnalyzeAll(IEnumerable<AciCriterion>[] criteria, IAciFrame[] frames, IAciIndividualRebarDesign[] rebar,
            IEnumerable<IAciFrameForceSet>[] forceSets,
            bool includeEquations, ProgressReport progressReport)
        {
            var rebarDesigns = new List<IAciFrameDesign>();
            for (int i = 0; i < frames.Count(); i++)
            {
                var frame = frames[i];
                rebarDesigns.Add(FrameDesign(frame, rebar[i]));
            }

            return AnalyzeAll(criteria, frames, rebarDesigns.ToArray(), forceSets, includeEquations, progressReport);
        }

        public System.Threading.Tasks.Task<IAciFrameAnalysis> AnalyzeTask(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciFrameDesign rebar, IEnumerable<IAciFrameForceSet> forceSets,
            bool includeEquations)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return Analyze(criteria, frame, rebar, forceSets, includeEquations); });
        }

        /// <summary>
        /// Runs the criteria's frame designers in analysis mode. A null analysis is replaced by an
        /// empty analysis of the frame, so this method never returns null.
        /// </summary>
        public IAciFrameAnalysis Analyze(IEnumerable<AciCriterion> criteria, IAciFrame frame, IAciFrameDesign rebar, IEnumerable<IAciFrameForceSet> forceSets,
            bool includeEquations)
        {
            var analysis = AciDesignerHelper.Analyze(AciFrameDesignerCatalog.GetDesigners(criteria), frame.Cast<AciFrame>(), rebar.Cast<AciFrameDesign>(),
                forceSets.ToList().Cast<AciFrameForceSet>(), includeEquations);
            if (analysis == null)
            {
                analysis = AciFrameAnalysis.EmptyAnalysis(frame.Cast<AciFrame>());
            }
            return analysis;
        }

        public System.Threading.Tasks.Task<IAciCrossSectionAnalysis> AnalyzeTask(IEnumerable<AciCriterion> criteria, IAciConcreteSection concreteSection, IAciRebarSection rebar, IEnumerable<IAciCrossSectionForceSet> forceSets,
            double spanRatio, bool includeEquations)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return Analyze(criteria, concreteSection, rebar, forceSets, spanRatio, includeEquations); });
        }

        /// <summary>
        /// Cross-section analysis at one span ratio. Unlike the frame overload, whatever the helper
        /// returns, including null, goes to the caller unchanged.
        /// </summary>
        public IAciCrossSectionAnalysis Analyze(IEnumerable<AciCriterion> criteria, IAciConcreteSection concreteSection, IAciRebarSection rebar, IEnumerable<IAciCrossSectionForceSet> forceSets,
            double spanRatio, bool includeEquations)
        {
            return AciDesignerHelper.Analyze(AciCrossSectionDesignerCatalog.GetDesigners(criteria), concreteSection.Cast<AciConcreteSection>(), rebar.Cast<AciRebarSection>(), forceSets.ToList().Cast<AciCrossSectionForceSet>(), spanRatio, includeEquations);
        }

        public double TensionDevelopmentLength(HookType hookType, IAciConcreteSection concreteSection, IAciRebarSection rebarSection, 
            IAciRebarSectionComponent rebarSectionComponent, int barIndex)
        {
            // Delegates to the shared AciCode instance, passing the hook type as its int value and
            // the section objects as their core interfaces.
            return AciCode.Instance().TensionDevelopmentLength(hookType.Cast<int>(), concreteSection.Cast<IConcreteSection>(),
                rebarSection.Cast<IRebarSection>(), rebarSectionComponent.Cast<IRebarSectionComponent>(), barIndex);
        }

        public System.Threading.Tasks.Task<IAciIndividualRebarDesign> BarDetailedDesignTask(IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, 
            IAciFrameDesign frameDesign, IAciFrameDesignSpec frameDesignSpec, double longBarFraction)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return BarDetailedDesign(frame, forceSets, frameDesign, frameDesignSpec, longBarFraction); });
        }

        /// <summary>
        /// A new AciBarDetailer is created for each call, so concurrent calls from the parallel
        /// methods do not share a detailer.
        /// </summary>
        public IAciIndividualRebarDesign BarDetailedDesign(IAciFrame frame, IEnumerable<IAciFrameForceSet> forceSets, IAciFrameDesign frameDesign, IAciFrameDesignSpec frameDesignSpec,
            double longBarFraction)
        {
            var barDetailer = new AciBarDetailer();
            return barDetailer.BarDetailedDesign(frame.Cast<AciFrame>(), forceSets.ToList().Cast<AciFrameForceSet>(), frameDesign.Cast<AciFrameDesign>(), frameDesignSpec.Cast<AciFrameDesignSpec>(), longBarFraction);
        }

        public System.Threading.Tasks.Task<List<IAciTransverseRebarZone>> TransverseBarDetailedDesignTask(IAciFrame frame, IEnumerable<IAciFrameForceSet> frameForceSets,
            IAciFrameDesign transverseFrameDesign, IEnumerable<IAciIndividualRebarGroup> detailedLongitudinalBars)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return TransverseBarDetailedDesign(frame, frameForceSets, transverseFrameDesign, detailedLongitudinalBars); });
        }

        public List<IAciTransverseRebarZone> TransverseBarDetailedDesign(IAciFrame frame, IEnumerable<IAciFrameForceSet> frameForceSets,
            IAciFrameDesign transverseFrameDesign, IEnumerable<IAciIndividualRebarGroup> detailedLongitudinalBars)
        {
            // Uses the static detailer method, then materialises the zones into a list of the
            // interface type.
            return AciBarDetailer.TransverseBarDetailedDesign(frame.Cast<AciFrame>(), frameForceSets.ToList().Cast<AciFrameForceSet>(), transverseFrameDesign.Cast<AciFrameDesign>(),
                detailedLongitudinalBars.ToList().Cast<AciIndividualRebarGroup>()).ToList().Cast<IAciTransverseRebarZone>();
        }

        public System.Threading.Tasks.Task<IAciFrameDesign> FrameDesignTask(IAciFrame frame, IAciIndividualRebarDesign barDesign)
        {
            return LongRunningTaskScheduler.FactorySingleton.StartNew(() => { return FrameDesign(frame, barDesign); });
        }

        /// <summary>
        /// Turns individual bar groups and transverse zones back into a frame design for the given
        /// frame; the analysis overloads call this for bar-based rebar.
        /// </summary>
        public IAciFrameDesign FrameDesign(IAciFrame frame, IAciIndividualRebarDesign barDesign)
        {
            var barDetailer = new AciBarDetailer();
            return barDetailer.FrameDesign(barDesign.Cast<AciIndividualRebarDesign>(), frame.Cast<AciFrame>());
        }

        public void SaveData(string fileName, IAciFrame frame)
        {
        }

        public void SaveData(string fileName, IAciFrameDesign rebar)
        {
        }

        public void SaveData(string fileName, IEnumerable<AciCriterion> designCriteria, IEnumerable<IAciFrameForceSet> forceSets)
        {
        }

        public void SaveData(string fileName, IAciFrameDesignSpec designSpec)
        {
        }

        public void SaveData(string fileName, IAciFrameAnalysis analysis)
        {
        }

        public void SaveData(string fileName, IAciIndividualRebarDesign design)
        {
        }

        public void ReadData(string fileName, out IAciFrame frame)
        {
            frame = null;
        }

        public void ReadData(string fileName, out IAciFrameDesign rebar)
        {
            rebar = null;
        }

        public void ReadData(string fileName, out IEnumerable<AciCriterion> designCriteria, out IEnumerable<IAciFrameForceSet> forceSets)
        {
            designCriteria = null;
            forceSets = null;
        }

        public void ReadData(string fileName, out IAciFrameDesignSpec designSpec)
        {
            designSpec = null;
        }

        public void ReadData(string fileName, out IAciFrameAnalysis frameAnalysis)
        {
            frameAnalysis = null;
        }

        public void ReadData(string fileName, out IAciIndividualRebarDesign design)
        {
            design = null;
        }

        /// <summary>
        /// Explicit interface implementation that forwards the unit system to the base calculator,
        /// so callers reach it only through IAciCalculator.
        /// </summary>
        void IAciCalculator.SetCurrentUnitSystem(UnitSystemSpec unitSystem)
        {
            base.SetCurrentUnitSystem(unitSystem);
        }
    }
}
