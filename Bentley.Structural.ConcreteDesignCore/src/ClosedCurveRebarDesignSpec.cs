using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    using Bentley.Structural.GeometryApi1;

    /// <summary>
    /// Rebar Design Spec for Closed Curves (Geometric) that can be passed and defined in the ConcreteDesign GUI
    /// </summary>
    public abstract class ClosedCurveRebarDesignSpec : RebarDesignSpec
    {
        /// <summary>
        /// How to offset the given geometric
        /// </summary>
        protected readonly LateralOffset m_lateralOffset;

        /// <summary>
        /// m_lateralOffset keeps its enum default here.
        /// </summary>
        protected ClosedCurveRebarDesignSpec()
        {
        }

        /// <summary>
        /// ClosedCurveRebarDesignSpec Constructor
        /// </summary>
        /// <param name="geometric">The geometric used to deign rebar for (ConcreteDesign Orbit Input)</param>
        /// <param name="fixedBarLocationRatios">The list of bar locations on the geometric (fractions)</param>
        /// <param name="lateralOffset">The offset of the curves</param>
        /// <param name="barPosition">Whether the bars can all be individually positioned or are geometrically limited together</param>
        /// <param name="rebarTypes">The list of possibly bar sizes to use</param>
        /// <param name="minCenterSpacings">The list of min spacings associated with the bars in the rebarTypes list</param>
        /// <param name="maxCenterSpacings">The list of max spacings associated with the bars in the rebarTypes list</param>
        /// <param name="minNumBars">The minimum number of bars for at least one layer</param>
        /// <param name="designOptions">The list of desin options to consider when executing this layout</param>
        /// <param name="designGroup">The group that this layout should be treated in the design execution</param>
        public ClosedCurveRebarDesignSpec(ICurve2D geometric, IEnumerable<double> fixedBarLocationRatios, LateralOffset lateralOffset, BarPosition barPosition, IEnumerable<IIndividualRebarSection> rebarTypes, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings, int minNumBars, IEnumerable<DesignOption> designOptions, int designGroup)
            : base(geometric, fixedBarLocationRatios, false, true, barPosition, rebarTypes, minCenterSpacings, maxCenterSpacings, minNumBars, 1, designOptions, designGroup)
        {
            // The base gets skipStartBar false and skipEndBar true because fractions 0 and 1 are
            // the same point on a closed curve, so an end bar would double the start bar. Only one
            // layer is allowed.
            m_lateralOffset = lateralOffset;
            // The closure gap tolerance scales with length at 0.1%, e.g. 2 for a length of 2000.
            if (!geometric.IsClosed(0.0, .001 * geometric.Length()))
            {
                throw new Exception("geometric used in ClosedCurveRebarDesignSpec must be closed");
            }
        }

        /// <summary>
        /// The implementation of generating the lines from the closed curve geometry for design
        /// </summary>
        /// <param name="geometricStartFraction">The start fraction of the geometric that is currently being designed (if it is broken into pieces)</param>
        /// <param name="geometricEndFraction">The end fraction of the geometric that is currently being designed (if it is broken into pieces)</param>
        /// <param name="designData">The original design data which contains the bar index to look up more specifics for (in case of random bar sets)</param>
        /// <returns>The list of lines to be considered for design</returns>
        public override List<ICurve2D> CurrentLayoutGeometricLines(double geometricStartFraction, double geometricEndFraction, TempRebarDesignSpecData designData)
        {
            // Prepare and allocate needed variables
            List<ICurve2D> layerLines = new List<ICurve2D>(2);
            IIndividualRebarSection barType = this.BarType(designData.CurrentBarIndex);

            // Get the start and end points needed (portoned) from the given geometric
            ICurve2D oldSelfForm = this.ReinforcedGeometric.Portion(geometricStartFraction, geometricEndFraction);

            // Rotate the geometry in the event that there is a left or right offset
            if (m_lateralOffset != LateralOffset.Center)
            {
                // The chord error is 1% of the portion's length, e.g. 30 for a portion 3000 long,
                // but it is also used to flatten the full geometric below.
                double maxErrorBetweenRebars = oldSelfForm.Length() * 0.01;

                // Convert our input geometric and the geometric we'd like to be offset into
                // polylines for easier offsetting and usage.
                IPolyline2D oldSelfPolylineForm = this.ReinforcedGeometric.ToPolyline(maxErrorBetweenRebars);

                // Work around a polyline closure issue by rebuilding the closed polyline without its last point
                List<IPoint2D> hackPoints = new List<IPoint2D>();
                for (int i = 0; i < oldSelfPolylineForm.PointCount - 1; i++)
                {
                    hackPoints.Add(oldSelfPolylineForm.Point(i));
                }

                IPolyline2D hackPolyline = Create.ClosedPolyline2D(hackPoints.ToArray());

                // The whole outline is offset, not just the portion; the portion is cut back out
                // of the offset loop afterwards.
                IShape2D offsetTest = Create.Surface2D(hackPolyline);

                double rebarDiamOffset = barType.Diameter / 2.0;

                // The left and right offsets are opposite if we're traveling in a clockwise direction
                // Flip it!!!
                double offsetDir = hackPolyline.IsCcw() && m_lateralOffset == LateralOffset.Left || !hackPolyline.IsCcw() && m_lateralOffset == LateralOffset.Right ? -rebarDiamOffset : rebarDiamOffset;

                // Create the offset geo from our input geo
                offsetTest = offsetTest.Offset(offsetDir);

                // If we reduce the entire size by redoubling the offset, maybe we don't take up the entire surface
                if (offsetTest == null || offsetTest.SurfaceCount < 1)
                {
                    throw new Exception("offset geometric has no length left after offsetting");
                }
                else if (offsetTest.SurfaceCount > 1)
                {
                    throw new Exception("geometric too complex in GeometricLayoutLines");
                }

                // Convert the offset form back into a polyline
                IPolyline2D offsetSelfPolylineForm = offsetTest.Surface(0).Perimeter.ToPolyline(maxErrorBetweenRebars);

                offsetSelfPolylineForm = GeometryHelper.AlignedPolyline(oldSelfPolylineForm, offsetSelfPolylineForm);

                // Who knew?  Portioning a circle emtpies it from one direction and back populates the other direction?  Cool!
                // Why does this happen?  Well I suppose a circle is circular
                double offsetStart = 0, offsetEnd = 1;
                // An open portion has its ends projected onto the offset loop; a portion that
                // closes on itself keeps the full 0 to 1.
                if (!oldSelfForm.IsClosed(0.0, .001 * oldSelfForm.Length()))
                {
                    offsetStart = offsetSelfPolylineForm.FractionUnbounded(offsetSelfPolylineForm.ClosestPointBounded(oldSelfForm.StartPoint));
                    offsetEnd = offsetSelfPolylineForm.FractionUnbounded(offsetSelfPolylineForm.ClosestPointBounded(oldSelfForm.EndPoint));
                }

                // The designed curve is the offset polyline, not the original curve type.
                oldSelfForm = offsetSelfPolylineForm.Portion(offsetStart, offsetEnd);
            }

            // The result is always a single curve, since this spec is built with one layer.
            layerLines.Add(oldSelfForm);

            return layerLines;
        }

        /// <summary>
        /// Steal the rebar locations of the given original input fractions
        /// and converts them to the another geometric that the go has base geometric and its derivations
        /// </summary>
        /// <param name="otherGeometric">The alternate geometric</param>
        /// <param name="baseGeometricStartRatio">The base geometric start ratio</param>
        /// <param name="baseGeometricEndRatio">The base geometric end ratio</param>
        /// <remarks>
        /// Ratios: definition --- The raio is broken into spots that are beig divided by a number,
        /// Suppose there are 3 splits of the full geometric after being broken up by the image divisions:
        /// FixedBarLocationRatios: ratios of fixed rebar spots on the geometric in [0, 1] [portions of the geometric length]
        /// baseGeometricStartRatio: ratio of the geometric that the base geometric starts in [0, NumSplits-1]
        /// baseGeometricEndRatio: ratio of the geometric that the base geometric ends in [1, NumSplits-1]
        /// <returns>The list of fixed bar locations that can be used for the alternate geometric</returns>
        /// </remarks>
        public override List<double> FixedBarLocationRatiosOnOtherGeometric(ICurve2D otherGeometric, double baseGeometricStartRatio, double baseGeometricEndRatio)
        {
            // Allocate the list we will be returning
            List<double> newFixedLocationRatios = new List<double>();
            // A piece narrower than the whole base uses point projection; only the full base uses
            // offset polyline fractions. There both polylines share a chord error of 1% of
            // otherGeometric's length, e.g. 40 for a length of 4000.
            if (baseGeometricStartRatio > 0 || baseGeometricEndRatio < 1)
            {
                // We're being broken into pieces, our arc-length parameterization
                // needs a re-alignment, cannot use offset curves (at least not yet)
                newFixedLocationRatios = new List<double>();
                for (int i = 0; i < this.FixedBarLocationRatios.Count; ++i)
                {
                    // Fixed bar points beyond the ends of otherGeometric fall outside [0, 1] and
                    // are dropped.
                    double fractionOnBase = otherGeometric.FractionUnbounded(this.ReinforcedGeometric.PointAtFraction(this.FixedBarLocationRatios[i]));
                    if (fractionOnBase >= 0 && fractionOnBase <= 1)
                    {
                        newFixedLocationRatios.Add(fractionOnBase);
                    }
                }
            }
            else
            {
                // Allow polyline offsetting, out point tolerance is actually based on geometric length
                double maxErrorBetweenRebars = otherGeometric.Length() * 0.01;

                // Offset polylines are used for more than just accurate arc-length parameterization
                // offsetting curves would need the same capability
                newFixedLocationRatios = GeometryHelper.CalcOffsetPolylineFractions(this.ReinforcedGeometric.ToPolyline(maxErrorBetweenRebars), this.FixedBarLocationRatios, otherGeometric.ToPolyline(maxErrorBetweenRebars)).ToList();
            }

            return newFixedLocationRatios;
        }
    }
}
