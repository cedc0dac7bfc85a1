/*
 * Supplies the per-span numbers AciFrameDetailer uses to lay out detailed rebar. These are the
 * fractions that scale peak rebar in the mid-span and support regions, the development type per
 * bar location, and the span ratios where support and center rebar start and stop. The abstract
 * base defaults the development type to Raw. AciIntegrityDetailingParameters returns fixed values,
 * with support fractions that depend only on whether the member is on the perimeter.
 * AciSpanDetailingParameters varies the mid-span fraction by span position, and computes support
 * cutoffs from the span geometry, force inflection points and largest support bar diameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal abstract class DetailingParameters
    {
        /// <summary>
        /// Selects which bars DevType is asked about: those in the span interior or those at the
        /// supports.
        /// </summary>
        public enum BarDetailingLocation
        {
            /// <summary>
            /// Bars in interior of span
            /// </summary>
            cSpanBars,

            /// <summary>
            /// Bars around supports
            /// </summary>
            cSupportBars
        }

        /// <summary>
        /// Returns the span length fraction corresponding to the middle span region.
        /// </summary>
        public abstract double SpanFraction(AciSpan span);

        /// <summary>
        /// Returns the span length fraction corresponding to the left support region.
        /// </summary>
        public abstract double SupportLeftFraction(AciSpan span);

        /// <summary>
        /// Returns the span length fraction corresponding to the right support region.
        /// </summary>
        public abstract double SupportRightFraction(AciSpan span);

        /// <summary>
        /// Outputs the start and end span ratios of the center rebar, measured from 0.0 at the span
        /// start to 1.0 at its end.
        /// </summary>
        public abstract void CalcSpanCutoffRatios(AciSpan span,
                                                    List<AciSpanForce> spanForces,
                                                    AciRebarSection peakSpanRebarSection,
                                                    out double startRatio,
                                                    out double endRatio);

        /// <summary>
        /// Outputs the span ratio where the left support rebar ends and the ratio where the right
        /// support rebar starts.
        /// </summary>
        public abstract void CalcSupportCutoffRatios(AciSpan span,
                                                        List<AciSpanForce> spanForces,
                                                        AciRebarSection peakLeftRebarSection,
                                                        AciRebarSection peakRightRebarSection,
                                                        out double leftEndRatio,
                                                        out double rightStartRatio);

        public virtual DevelopmentType DevType(AciSpan span, BarDetailingLocation barLocation)
        {
            return DevelopmentType.Raw;
        }
    }

    internal class AciIntegrityDetailingParameters : DetailingParameters
    {
        /// <summary>
        /// Returns Tension for every span and bar location, so Detail normalizes both the span and
        /// support peaks with full development.
        /// </summary>
        public override DevelopmentType DevType(AciSpan span, BarDetailingLocation barLocation)
        {
            return DevelopmentType.Tension;
        }

        public override double SpanFraction(AciSpan span)
        {
            return 0.25;
        }

        public override double SupportLeftFraction(AciSpan span)
        {
            // Non-perimeter members get 0, so Detail scales their support peaks by a fraction of
            // 0.
            if (span.SpanData.isPerimeterMember)
            {
                return 0.16667;
            }
            else
            {
                return 0;
            }
        }

        public override double SupportRightFraction(AciSpan span)
        {
            if (span.SpanData.isPerimeterMember)
            {
                return 0.16667;
            }
            else
            {
                return 0;
            }
        }

        public override void CalcSpanCutoffRatios(AciSpan span,
                                                    List<AciSpanForce> spanForces,
                                                    AciRebarSection peakSpanRebarSection,
                                                    out double startRatio,
                                                    out double endRatio)
        {
            // Center rebar spans the whole length for every span.
            startRatio = 0.0;
            endRatio = 1.0;
        }

        public override void CalcSupportCutoffRatios(AciSpan span,
                                                        List<AciSpanForce> spanForces,
                                                        AciRebarSection peakLeftRebarSection,
                                                        AciRebarSection peakRightRebarSection,
                                                        out double leftEndRatio,
                                                        out double rightStartRatio)
        {
            // Support rebar reaches mid-span from each side, so the left and right support pieces
            // meet at ratio 0.5 and Detail always uses splits for them.
            leftEndRatio = 0.5;
            rightStartRatio = 0.5;
        }
    }

    internal class AciSpanDetailingParameters : DetailingParameters
    {
        /// <summary>
        /// The mid-span fraction for spans that are neither start nor end spans.
        /// CalcSupportCutoffRatios also uses it as the offset from each support face when forces
        /// are not consistent.
        /// </summary>
        private const double m_interiorSpanFraction = 0.25;
        private const double m_endSpanFraction = 0.3333;
        private const double m_supportFraction = 0.3333;

        public AciSpanDetailingParameters()
        {
        }

        /// <summary>
        /// Only span bars in lateral-load-resisting members use Tension; support bars, and span
        /// bars in other members, stay Raw.
        /// </summary>
        public override DevelopmentType DevType(AciSpan span, BarDetailingLocation barLocation)
        {
            if (span.SpanData.IsLateralLoadResistingMember
                && barLocation == BarDetailingLocation.cSpanBars)
            {
                return DevelopmentType.Tension;
            }
            else
            {
                return DevelopmentType.Raw;
            }
        }

        /// <summary>
        /// Start and end spans get the end-span fraction; a span flagged as both also gets it.
        /// </summary>
        public override double SpanFraction(AciSpan span)
        {
            if (span.SpanData.IsStartSpan || span.SpanData.IsEndSpan)
            {
                return m_endSpanFraction;
            }
            else
            {
                return m_interiorSpanFraction;
            }
        }

        /// <summary>
        /// Both support fractions are the same constant for every span, whatever its position.
        /// </summary>
        public override double SupportLeftFraction(AciSpan span)
        {
            return m_supportFraction;
        }

        public override double SupportRightFraction(AciSpan span)
        {
            return m_supportFraction;
        }

        public override void CalcSpanCutoffRatios(AciSpan span,
                                                    List<AciSpanForce> spanForces,
                                                    AciRebarSection peakSpanRebarSection,
                                                    out double startRatio,
                                                    out double endRatio)
        {
            startRatio = 0.0;
            endRatio = 1.0;
        }

        public override void CalcSupportCutoffRatios(AciSpan span,
                                                        List<AciSpanForce> spanForces,
                                                        AciRebarSection peakLeftRebarSection,
                                                        AciRebarSection peakRightRebarSection,
                                                        out double leftEndRatio,
                                                        out double rightStartRatio)
        {
            // Lengths are converted to ratios of spanLength. Worked example used below: spanLength
            // 10, with support lengths of 0.5 at each end.
            double spanLength = span.SpanData.SpanLength;

            // clearSpan is the clear length as a fraction of the span, and the two support
            // fractions are the ratios of the support faces. In the example this gives clearSpan
            // 0.9 and faces at 0.05 and 0.95.
            double clearSpan = (spanLength - span.SpanData.SupportLengthStart - span.SpanData.SupportLengthEnd) / spanLength;
            double supportLeftFraction = span.SpanData.SupportLengthStart / spanLength;
            double supportRightFraction = 1.0 - span.SpanData.SupportLengthEnd / spanLength;

            // The midpoint between the support faces, 0.5 in the example; inflection points are
            // split into left and right groups around it.
            double midClearSpanRatio = (supportLeftFraction + supportRightFraction) / 2.0;

            var points = new List<double>();
            foreach (var spanForce in spanForces)
            {
                // Consistent forces give inflection-point ratios, computed after moving the force
                // to the first section's centroid when the span has sections.
                if (spanForce.AreConsistentForces)
                {
                    Structural.GeometryApi1.IPoint2D centroid = null;
                    if(span.ConcreteSections.Count > 0)
                    {
                        centroid = span.ConcreteSections[0].SectionProperties.Centroid;
                    }
                    var transformedSpanForce = spanForce;
                    if (centroid != null)
                    {
                       transformedSpanForce = (AciSpanForce)spanForce.TransformedToLocation(centroid);
                    }
                    points.AddRange(transformedSpanForce.InflectionPointRatios(Orientation.BothAxes));
                }
                else
                {
                    // Otherwise each force adds points a quarter of the clear span in from each
                    // support face: 0.275 and 0.725 in the example.
                    points.Add(supportLeftFraction + m_interiorSpanFraction * clearSpan);
                    points.Add(supportRightFraction - m_interiorSpanFraction * clearSpan);
                }
            }
            // Duplicates are dropped, so a point repeated by several forces counts once.
            points.Sort();
            points = points.Distinct().ToList();

            // The left cutoff starts at 0.15 of the clear span past the left face (0.185 in the
            // example). It moves out to the furthest point left of mid, 0.275, when that is
            // further.
            var innerEndRatio = supportLeftFraction + 0.15 * clearSpan;
            if (points.Count > 0)
            {
                var ratios = points.FindAll(ratio => ratio < midClearSpanRatio);
                if (ratios.Count > 0)
                {
                    innerEndRatio = Math.Max(innerEndRatio, ratios.Max());
                }
            }

            // The right side mirrors this: 0.815 in the example, moved in to the nearest point
            // right of mid, 0.725.
            var innerStartRatio = supportRightFraction - 0.15 * clearSpan;
            if (points.Count > 0)
            {
                var ratios = points.FindAll(ratio => ratio > midClearSpanRatio);
                if (ratios.Count > 0)
                {
                    innerStartRatio = Math.Min(innerStartRatio, ratios.Min());
                }
            }

            // The minimum extension, as a span ratio: 0.05625 in the example.
            var cutoffMin = clearSpan / 16.0;

            var peakLeftRebarDist = peakLeftRebarSection.MaxLongitudinalBarDiameter;
            var peakRightRebarDist = peakRightRebarSection.MaxLongitudinalBarDiameter;

            // Each extension is the larger of cutoffMin and twelve bar diameters divided by
            // spanLength. A bar diameter of 0.025 gives 0.03, so 0.05625 is used.
            var peakLeftExtensionRatio = Math.Max(cutoffMin, 12.0 * peakLeftRebarDist / spanLength);
            var peakRightExtensionRatio = Math.Max(cutoffMin, 12.0 * peakRightRebarDist / spanLength);

            // Both ratios are clamped to the span: the example gives a left end of 0.33125 and a
            // right start of 0.66875. A result of exactly 1.0 or 0.0 makes Detail skip the split.
            leftEndRatio = Math.Min(1.0, innerEndRatio + peakLeftExtensionRatio);
            rightStartRatio = Math.Max(0.0, innerStartRatio - peakRightExtensionRatio);
        }
    }
}
