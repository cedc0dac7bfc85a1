using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    using Bentley.Structural.GeometryApi1;

    /// <summary>
    /// A RebarDesignSpec for Arc geometries that come from orbit (ConcreteDesign GUI)
    /// </summary>
    public abstract class CircularRebarDesignSpec : RebarDesignSpec
    {
        /// <summary>
        /// The center point of the circular rebar arc
        /// </summary>
        protected readonly IPoint2D m_center;

        /// <summary>
        /// The radius of the arc from the center point
        /// </summary>
        protected readonly double m_radius;

        /// <summary>
        /// The angle at which to start the arc in units of Degrees
        /// </summary>
        protected readonly double m_startAngle;

        /// <summary>
        /// The angle to sweep from the start angle to the end (in radians)
        /// </summary>
        protected readonly double m_sweepAngle;

        /// <summary>
        /// How to move the arc relative to a rebar center
        /// </summary>
        protected readonly Offset m_offset;

        /// <summary>
        /// All fields keep their default values here, including a zero radius.
        /// </summary>
        protected CircularRebarDesignSpec()
        {
        }

        /// <summary>
        /// Circular Rebar Design Spec Constructor
        /// </summary>
        /// <param name="center">The center point of the arc to be created</param>
        /// <param name="radius">The radius of said arc</param>
        /// <param name="startAngle">The start angle in radians</param>
        /// <param name="sweepAngle">The radians to sweep from the start angle</param>
        /// <param name="fixedBarLocationRatios">The list of fixed bar locations for this layout</param>
        /// <param name="offset">How to move the arc relative to a rebar center</param>
        /// <param name="skipStartBar">Skip or use the start bar</param>
        /// <param name="skipEndBar">Skip or use the end bar</param>
        /// <param name="barPosition">Whether the bars can all be individually positioned or are geometrically limited together</param>
        /// <param name="rebarTypes">The list of possibly bar sizes to use</param>
        /// <param name="minCenterSpacings">The list of min spacings associated with the bars in the rebarTypes list</param>
        /// <param name="maxCenterSpacings">The list of max spacings associated with the bars in the rebarTypes list</param>
        /// <param name="minNumBars">The minimum number of bars for at least one layer</param>
        /// <param name="designOptions">The list of desin options to consider when executing this layout</param>
        /// <param name="designGroup">The group that this layout should be treated in the design execution</param>
        /// <remarks>This is ONLY for rebar due to our orbit UI (not actual Grillage/GeometricLayout design itself)</remarks>
        public CircularRebarDesignSpec(IPoint2D center, double radius, double startAngle, double sweepAngle, IEnumerable<double> fixedBarLocationRatios, Offset offset, bool skipStartBar, bool skipEndBar, BarPosition barPosition, IEnumerable<IIndividualRebarSection> rebarTypes, IEnumerable<double> minCenterSpacings, IEnumerable<double> maxCenterSpacings, int minNumBars, IEnumerable<DesignOption> designOptions, int designGroup)
            : base(Create.CircularArc2D(center, radius, startAngle * CoreUnits.ToRadian, sweepAngle * CoreUnits.ToRadian), fixedBarLocationRatios, skipStartBar, skipEndBar, barPosition, rebarTypes, minCenterSpacings, maxCenterSpacings, minNumBars, 1, designOptions, designGroup)
        {
            // threePileUp is one full turn in the input angle unit; angles are scaled by
            // CoreUnits.ToRadian only when geometry is built.
            double threePileUp = (2 * System.Math.PI) * CoreUnits.Radian;
            // A sweep just past a full turn, within the 0.001 tolerance, is snapped to exactly one
            // turn in either direction; anything larger throws.
            if (sweepAngle > threePileUp || sweepAngle < -threePileUp)
            {
                if (DoubleExtensions.ToleranceEquals(sweepAngle, threePileUp, 0.001, 0.0))
                {
                    sweepAngle = threePileUp;
                }
                else if (DoubleExtensions.ToleranceEquals(sweepAngle, -threePileUp, 0.001, 0.0))
                {
                    sweepAngle = -threePileUp;
                }
                else
                {
                    throw new Exception("Sweep angle input into CircularRebarDesignSpec must be less than 2 * PI radians");
                }
            }

            // Normalize the start angle to between zero and two pi for 
            // usability going forward. 
            while (startAngle < 0.0)
            {
                startAngle += threePileUp;
            }

            while (startAngle > threePileUp)
            {
                startAngle -= threePileUp;
            }

            this.m_center = center;
            this.m_radius = radius;
            this.m_startAngle = startAngle;
            this.m_sweepAngle = sweepAngle;
            this.m_offset = offset;
        }

        /// <summary>
        /// A virtual function that converts the CirularArc3D element into the list of lines that will actually be designed
        /// </summary>
        /// <param name="geometricStartFraction">The start fraction of the CircularArc3D element to use</param>
        /// <param name="geometricEndFraction">The end fraction of the CircularArc3D element to use (the rest will get cut off)</param>
        /// <param name="designData">The design data of the current iteration</param>
        /// <returns>The list of lines that will be designed</returns>
        public override List<ICurve2D> CurrentLayoutGeometricLines(double geometricStartFraction, double geometricEndFraction, TempRebarDesignSpecData designData)
        {
            // Prepare and allocate needed variables
            List<ICurve2D> layerLines = new List<ICurve2D>(2);
            // The bar diameter is only needed when the arc is offset.
            IIndividualRebarSection barType = this.BarType(designData.CurrentBarIndex);

            // Get the portion of the Arc3D that we're wanting
            ICurve2D curve = this.ReinforcedGeometric.Portion(geometricStartFraction, geometricEndFraction);

            // Offset.Center uses the portioned arc as it is; In and Out rebuild it from an offset
            // full circle.
            if (m_offset != Offset.Center)
            {
                // Calculate the offset from the diameter of the bar type in question
                double arcOffset = m_offset == Offset.Out ? barType.Diameter / 2.0 : -barType.Diameter / 2.0;

                // Create a full arc out of the circular arc
                // Offset the full arc to be more like the rebars
                ICurve2D tempCurve = Create.Circle2D(m_center, m_radius).Offset(arcOffset).Surface(0).Perimeter;

                // A negative sweep runs clockwise, so the full circle is reversed to travel the
                // same way as the arc.
                if (m_sweepAngle < 0)
                {
                    tempCurve = tempCurve.Reversed();
                }

                // The offset of a full circle will result in the same circle
                // but with the starting angle facing the opposite direction.
                // This is always the starting direction anyway, so it will
                // be corrected when this full arc gets rotated.
                double tempCurveToLastPileArcVectorAngle = Create.LineSegment2D(m_center, tempCurve.StartPoint).Vector().Angle();
                double offsetAngle = (m_startAngle * CoreUnits.ToRadian) - tempCurveToLastPileArcVectorAngle;
                tempCurve = tempCurve.RotatedAbout(m_center, offsetAngle);

                // Default Max and Min fractions
                double newStartFraction = tempCurve.FractionBounded(tempCurve.ClosestPointBounded(curve.StartPoint));
                double newEndFraction = tempCurve.FractionBounded(tempCurve.ClosestPointBounded(curve.EndPoint));

                // Correct them in case we rotated so much that the start and end have swapped fractions (pretty likely)
                if (newStartFraction >= newEndFraction)
                {
                    if (DoubleExtensions.ToleranceEquals(newStartFraction, 1.0, 0.0, 0.001))
                    {
                        newStartFraction = 0.0;
                    }

                    if (DoubleExtensions.ToleranceEquals(newEndFraction, 0.0, 0.0, 0.001))
                    {
                        newEndFraction = 1.0;
                    }
                }

                // Now this is the correct portion of the correctly offset and rotated full circle
                curve = tempCurve.Portion(newStartFraction, newEndFraction);
            }

            // The result is always a single curve, since this spec is built with one layer.
            layerLines.Add(curve);

            return layerLines;
        }

        /// <summary>
        /// A virtual function that converts the current spec's FixedBarLocationRatios to the go's base geometric fractions
        /// </summary>
        /// <param name="otherGeometric">The other geometric</param>
        /// <param name="baseGeometricStartRatio">The base geometric start ratios that have been asking to be broken off by image inputs</param>
        /// <param name="baseGeometricEndRatio">read above</param>
        /// <returns>the list of FixedRebarLocationRatios that match the other go's base geometric</returns>
        public override List<double> FixedBarLocationRatiosOnOtherGeometric(ICurve2D otherGeometric, double baseGeometricStartRatio, double baseGeometricEndRatio)
        {
            List<double> newFixedLocationRatios = new List<double>();
            for (int i = 0; i < this.FixedBarLocationRatios.Count; ++i)
            {
                // Fixed bar points are projected onto otherGeometric, and those outside [0, 1] are
                // off that piece and dropped. The base start and end ratios are not used.
                double fractionOnBase = otherGeometric.FractionUnbounded(this.ReinforcedGeometric.PointAtFraction(this.FixedBarLocationRatios[i]));
                if (fractionOnBase >= 0 && fractionOnBase <= 1)
                {
                    newFixedLocationRatios.Add(fractionOnBase);
                }
            }

            // The list is sorted ascending and exact duplicates are removed, because two fixed
            // points can project onto the same fraction.
            newFixedLocationRatios.Sort();
            return newFixedLocationRatios.Distinct().ToList();
        }
    }
}
