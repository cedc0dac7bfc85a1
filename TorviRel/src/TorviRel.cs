/*
 * Provides 2D geometry helpers for plan outlines, with points passed as flat double arrays laid
 * out x0, y0, x1, y1, and so on. Most intersection routines return a three-element array holding
 * x, y and a found flag. The point-in-polygon tests close the outline by wrapping the last vertex
 * back to the first. They cast a ray rightward from the point and count edge crossings found by
 * calIntersectionOfTwoLineSegments, which confirms each candidate with pointOnLineSegment; when a
 * crossing lands on a vertex, the ray is moved down and the count starts again. Many methods round
 * their argument arrays to four decimals in place, so callers see their own arrays change. A
 * second group works on PointF outlines for area, centroid and second moments, and a few helpers
 * rotate points or size regular polygons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static System.Math;
using static Microsoft.VisualBasic.Information;

namespace TorviRel
{
    /// <summary>
    /// Holds no fields, so results depend only on the arguments. The only lasting effect of a call
    /// is the in-place rounding or reordering that some methods apply to the arrays they are given.
    /// </summary>
    public class TorviRel
    {
        #region "Basic Calculations"
        /// <summary>
        /// Returns [start x, start z, end x, end z] for a segment of length Depth centred on (Xco,
        /// Zco) along BetaAngle. Example: centre (0,0), BetaAngle 0, Depth 10 gives [-5, 0, 5, 0];
        /// BetaAngle 90 gives about [0, -5, 0, 5].
        /// </summary>
        public double[] GetColPierNodes(double Xco, double Zco, double BetaAngle, double Depth)
        {
            double[] ret1 = new double[4];

            // The angle arrives in degrees and is converted to radians for Cos and Sin.
            BetaAngle = BetaAngle * PI / 180;
            ret1[0] = Xco - Depth / 2 * Cos(BetaAngle);
            ret1[1] = Zco - Depth / 2 * Sin(BetaAngle);
            ret1[2] = Xco + Depth / 2 * Cos(BetaAngle);
            ret1[3] = Zco + Depth / 2 * Sin(BetaAngle);

            return ret1;
        }
        public double GetBulgeFromCenter(double[] wArcCenter, double[] wStPt, double[] wEndPt)
        {
            double tanAlphaPlusGamByFour, alpha;

            // Atan of a slope only yields angles in (-90°, 90°), so two directions that point
            // opposite ways get the same angle. SlopeOfLine also rounds both point arrays in
            // place. It returns its 2147483647 marker for lines within 2 units of vertical, and
            // Atan of that marker is about π/2.
            alpha = Atan(SlopeOfLine(wArcCenter, wStPt));

            // Returns the tangent of a quarter of the angle from the start direction to the end
            // direction. Example: centre (0,0), start (10,0), end (10,10): the start angle is 0
            // and the end slope of 1 gives π/4, so the result is tan(π/16) ≈ 0.1989.
            tanAlphaPlusGamByFour = Tan((Atan(SlopeOfLine(wArcCenter, wEndPt)) - alpha) / 4d);

            return tanAlphaPlusGamByFour;

        }
        /// <summary>
        /// Returns the slope dy/dx of the line through two points, rounded to four decimals. Both
        /// input arrays are first rounded to four decimals in place, so the caller's points change.
        /// A line whose x extent is under 2 units is treated as vertical and gets 2147483647
        /// instead. Example: (0,0)-(4,2) gives 0.5, while (0,0)-(1.5,3) gives 2147483647.
        /// </summary>
        public double SlopeOfLine(double[] wLineStPt, double[] wLineEndPt)
        {
            double mLine;
            wLineStPt[0] = Math.Round(wLineStPt[0], 4);
            wLineStPt[1] = Math.Round(wLineStPt[1], 4);
            wLineEndPt[0] = Math.Round(wLineEndPt[0], 4);
            wLineEndPt[1] = Math.Round(wLineEndPt[1], 4);
            // The 2-unit threshold is absolute and so depends on the drawing units; a short
            // segment with a clear slope can still take the vertical branch.
            if (Math.Abs(wLineStPt[0] - wLineEndPt[0]) < 2)
            {
                mLine = 2147483647;
            }
            else
            {
                mLine = (wLineStPt[1] - wLineEndPt[1]) / (wLineStPt[0] - wLineEndPt[0]);
                mLine = Math.Round(mLine, 4);

            }

            return mLine;
        }
        /// <summary>
        /// Applies the shoelace formula to get the signed area of the vertex list. The area is
        /// positive when the vertices run counter-clockwise in a y-up system and negative when they
        /// run clockwise. The array must hold an even number of elements and at least one point.
        /// The caller's array is not extended, because the parameter is reassigned to a copy.
        /// </summary>
        public double calculateAreaOfPolygon(double[] pLinePt)
        {
            double area;
            double[] iPoint = new double[2];
            int iCounter;
            int M;
            area = 0;

            // UBound is the last index, so M = 2n − 1 for n points.
            M = UBound(pLinePt, 1);

            // Copies into an array two elements longer and appends the first vertex, so the last
            // edge closes the outline without an index wrap inside the loop.
            pLinePt = (double[])Utils.CopyArray(pLinePt, new double[M + 2 + 1]);

            pLinePt[M + 1] = pLinePt[0];
            pLinePt[M + 2] = pLinePt[1];

            // Stepping by 2 visits each vertex once (i = 0, 2, …, 2n−2), and each term is
            // x_i·y_{i+1} − x_{i+1}·y_i. Example: (0,0),(1,0),(1,1),(0,1) gives terms 0, 1, 1 and
            // 0, a total of 2, so the area is 1.
            for (iCounter = 0; iCounter <= M - 1; iCounter += 2)
            {
                area += pLinePt[iCounter] * pLinePt[iCounter + 3] - pLinePt[iCounter + 2] * pLinePt[iCounter + 1];
            }

            area /= 2;
            return area;
        }
        /// <summary>
        /// Finds where two segments meet and returns [x, y, 1] for a hit or [-1, -1, 0] otherwise.
        /// All four input point arrays are rounded to four decimals in place. A line counts as
        /// near-vertical or near-horizontal when its x or y extent is below wTolerance, and each
        /// pairing of classes has its own formula. A candidate is kept only if pointOnLineSegment
        /// accepts it on both segments with the same tolerance. With checkCollinearFlag set,
        /// parallel lines can also report a shared point.
        /// </summary>
        public double[] calIntersectionOfTwoLineSegments(double[] line1StPt, double[] line1EndPt, double[] line2StPt, double[] line2EndPt,
                    bool checkCollinearFlag = false, double wTolerance = 0.1)
        {
            double[] tmpLineIntersectionPt = new double[3];
            double line1Slope, line2Slope,
                   line1C, line2C;

            // Default result meaning no intersection; callers read index 2 for the outcome.
            tmpLineIntersectionPt[0] = -1;
            tmpLineIntersectionPt[1] = -1;
            tmpLineIntersectionPt[2] = 0;

            line1StPt[0] = Math.Round(line1StPt[0], 4);
            line1StPt[1] = Math.Round(line1StPt[1], 4);
            line1EndPt[0] = Math.Round(line1EndPt[0], 4);
            line1EndPt[1] = Math.Round(line1EndPt[1], 4);
            line2StPt[0] = Math.Round(line2StPt[0], 4);
            line2StPt[1] = Math.Round(line2StPt[1], 4);
            line2EndPt[0] = Math.Round(line2EndPt[0], 4);
            line2EndPt[1] = Math.Round(line2EndPt[1], 4);

            // Slope-intercept case: both lines are oblique, or one line is near-horizontal and the
            // other is not near-vertical.
            if (((Math.Abs(line1StPt[0] - line1EndPt[0]) >= wTolerance) & (Math.Abs(line2StPt[0] - line2EndPt[0]) >= wTolerance) & (Math.Abs(line1StPt[1] - line1EndPt[1]) >= wTolerance) & (Math.Abs(line2StPt[1] - line2EndPt[1]) >= wTolerance)) ||
                ((Math.Abs(line1StPt[1] - line1EndPt[1]) < wTolerance) & (Math.Abs(line2StPt[0] - line2EndPt[0]) >= wTolerance)) ||
                ((Math.Abs(line2StPt[1] - line2EndPt[1]) < wTolerance) & (Math.Abs(line1StPt[0] - line1EndPt[0]) >= wTolerance)))
            {
                line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);
                line1C = line1StPt[1] - line1Slope * line1StPt[0];

                line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);
                line2C = line2StPt[1] - line2Slope * line2StPt[0];

                // Exactly equal slopes mean parallel lines with no single crossing. Overlap of
                // collinear lines is handled further down, and only when checkCollinearFlag is
                // set.
                if (line1Slope == line2Slope)
                {
                    tmpLineIntersectionPt[2] = 0;
                }
                else
                {
                    // Solves m1·x + c1 = m2·x + c2. Example: y = x and y = −x + 4 give x = (4 −
                    // 0)/(1 − (−1)) = 2 and y = 2.
                    tmpLineIntersectionPt[0] = (line2C - line1C) / (line1Slope - line2Slope);
                    tmpLineIntersectionPt[1] = line1Slope * tmpLineIntersectionPt[0] + line1C;
                    tmpLineIntersectionPt[2] = 1;

                    tmpLineIntersectionPt[0] = Math.Round(tmpLineIntersectionPt[0], 4);
                    tmpLineIntersectionPt[1] = Math.Round(tmpLineIntersectionPt[1], 4);
                }
            }
            // A near-vertical line1 meets a near-horizontal line2 at line1's x and line2's y. Both
            // values come from the start points, so the tolerance lets a slightly tilted segment
            // be treated as axis-aligned.
            if ((Math.Abs(line1StPt[0] - line1EndPt[0]) < wTolerance) & (Math.Abs(line2StPt[1] - line2EndPt[1]) < wTolerance))
            {
                tmpLineIntersectionPt[0] = line1StPt[0];
                tmpLineIntersectionPt[1] = line2StPt[1];
                tmpLineIntersectionPt[2] = 1;
            }
            // Mirror case: a near-horizontal line1 with a near-vertical line2.
            if ((Math.Abs(line1StPt[1] - line1EndPt[1]) < wTolerance) & (Math.Abs(line2StPt[0] - line2EndPt[0]) < wTolerance))
            {
                tmpLineIntersectionPt[0] = line2StPt[0];
                tmpLineIntersectionPt[1] = line1StPt[1];
                tmpLineIntersectionPt[2] = 1;
            }
            // A near-vertical line1 with an oblique line2: line2 is evaluated at line1's x, and
            // the hit is kept only if that y lies within line1's y range, endpoints included.
            if ((Math.Abs(line1StPt[0] - line1EndPt[0]) < wTolerance) & (Math.Abs(line2StPt[1] - line2EndPt[1]) >= wTolerance) & (Math.Abs(line2StPt[0] - line2EndPt[0]) >= wTolerance))
            {
                tmpLineIntersectionPt[0] = line1StPt[0];
                line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);
                line2C = line2StPt[1] - line2Slope * line2StPt[0];
                tmpLineIntersectionPt[1] = line2Slope * tmpLineIntersectionPt[0] + line2C;
                tmpLineIntersectionPt[2] = 1;
                tmpLineIntersectionPt[0] = Math.Round(tmpLineIntersectionPt[0], 4);
                tmpLineIntersectionPt[1] = Math.Round(tmpLineIntersectionPt[1], 4);
                if (((tmpLineIntersectionPt[1] <= line1StPt[1] & tmpLineIntersectionPt[1] >= line1EndPt[1]) || (tmpLineIntersectionPt[1] >= line1StPt[1] & tmpLineIntersectionPt[1] <= line1EndPt[1])))
                    tmpLineIntersectionPt[2] = 1;
                else
                    tmpLineIntersectionPt[2] = 0;
            }
            // Mirror case: a near-vertical line2 with an oblique line1, checked against line2's y
            // range.
            if ((Math.Abs(line2StPt[0] - line2EndPt[0]) < wTolerance) & (Math.Abs(line1StPt[1] - line1EndPt[1]) >= wTolerance) & (Math.Abs(line1StPt[0] - line1EndPt[0]) >= wTolerance))
            {
                tmpLineIntersectionPt[0] = line2StPt[0];
                line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);
                line1C = line1StPt[1] - line1Slope * line1StPt[0];
                tmpLineIntersectionPt[1] = line1Slope * tmpLineIntersectionPt[0] + line1C;
                tmpLineIntersectionPt[2] = 1;
                tmpLineIntersectionPt[0] = Math.Round(tmpLineIntersectionPt[0], 4);
                tmpLineIntersectionPt[1] = Math.Round(tmpLineIntersectionPt[1], 4);
                if (((tmpLineIntersectionPt[1] <= line2StPt[1] & tmpLineIntersectionPt[1] >= line2EndPt[1]) || (tmpLineIntersectionPt[1] >= line2StPt[1] & tmpLineIntersectionPt[1] <= line2EndPt[1])))
                    tmpLineIntersectionPt[2] = 1;
                else
                    tmpLineIntersectionPt[2] = 0;
            }
            // Fallback for parallel lines, used only when the flag asks for it. Exact slopes are
            // used here, with −0.01 standing for an exactly vertical line, so the slopes must
            // match exactly for the code to go on.
            if ((tmpLineIntersectionPt[2] == 0) && (checkCollinearFlag == true))
            {
                if (line1StPt[0] - line1EndPt[0] != 0)
                    line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);
                else
                    line1Slope = -0.01;
                if (line2StPt[0] - line2EndPt[0] != 0)
                    line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);
                else
                    line2Slope = -0.01;
                if (line1Slope == line2Slope)
                {
                    // Prefers line2's start if it lies on line1 by the exact poinOnLine test, then
                    // line2's end. Otherwise it takes the midpoint of the gap or overlap from
                    // calIntersectionOfTwoCollinearLines, which also reorders the line arrays in
                    // place.
                    if (poinOnLine(line1StPt, line1EndPt, line2StPt))
                    {
                        tmpLineIntersectionPt[0] = line2StPt[0];
                        tmpLineIntersectionPt[1] = line2StPt[1];
                    }
                    else
                    {
                        if (poinOnLine(line1StPt, line1EndPt, line2EndPt))
                        {
                            tmpLineIntersectionPt[0] = line2EndPt[0];
                            tmpLineIntersectionPt[1] = line2EndPt[1];
                        }
                        else
                        {
                            tmpLineIntersectionPt = calIntersectionOfTwoCollinearLines(line1StPt, line1EndPt, line2StPt, line2EndPt);
                        }
                    }
                    // The flag is set here whatever was found; the segment checks below then
                    // decide whether the point is kept.
                    tmpLineIntersectionPt[2] = 1;
                }
            }
            // Final filter: the candidate must lie on line1 and then on line2 within wTolerance. A
            // fresh array is passed each time because pointOnLineSegment rounds its point
            // argument.
            if (tmpLineIntersectionPt[2] == 1)
            {
                double[] tmpPointCheck = new double[2] { tmpLineIntersectionPt[0], tmpLineIntersectionPt[1] };
                if (pointOnLineSegment(line1StPt, line1EndPt, tmpPointCheck, wTolerance))
                {
                    tmpLineIntersectionPt[2] = 1;
                }
                else tmpLineIntersectionPt[2] = 0;
                if (tmpLineIntersectionPt[2] == 1)
                {
                    tmpPointCheck = new double[2] { tmpLineIntersectionPt[0], tmpLineIntersectionPt[1] };
                    if (pointOnLineSegment(line2StPt, line2EndPt, tmpPointCheck, wTolerance))
                    {
                        tmpLineIntersectionPt[2] = 1;
                    }
                    else tmpLineIntersectionPt[2] = 0;
                }
            }
            return tmpLineIntersectionPt;
        }
        /// <summary>
        /// Point-in-polygon test for noOfPoints vertices. It returns true at once if the point lies
        /// on any edge within 0.001; otherwise it casts a horizontal ray to the right and reports
        /// an odd number of crossings as inside. wUnit is both the intersection tolerance and the
        /// radius within which a crossing counts as hitting a vertex, which restarts the count. The
        /// edge test rounds the point array in place.
        /// </summary>
        public bool pointInPolygon25(int noOfPoints, double[] pLinePt, double[] point, double wUnit = 1)
        {
            double[] beamLine1StPt = new double[2];
            double[] beamLine1EndPt = new double[2];
            double[] wslabLine1StPt = new double[2];
            double[] wslabLine1EndPt = new double[2];
            double[] tmpLineIntersectionPt = new double[3];
            double x, error;
            int iCounter, jCounter, counter;
            counter = 0;
            var innerResult_1 = default(bool);
            int M = noOfPoints - 1;

            var I = default(int);
            for (I = 0; I <= M; I++)
            {
                wslabLine1StPt[0] = pLinePt[I * 2];
                wslabLine1StPt[1] = pLinePt[I * 2 + 1];
                if (I * 2 + 2 < UBound(pLinePt, 1))
                {
                    wslabLine1EndPt[0] = pLinePt[I * 2 + 2];
                    wslabLine1EndPt[1] = pLinePt[I * 2 + 3];
                }
                else
                {
                    wslabLine1EndPt[0] = pLinePt[0];
                    wslabLine1EndPt[1] = pLinePt[1];
                }
                innerResult_1 = pointOnLineSegment(wslabLine1StPt, wslabLine1EndPt, point, 0.001);
                if (innerResult_1 == true)
                {
                    return true;
                }
            }
            counter = 0;
            iCounter = 0;

            double increment = 0;

            beamLine1StPt[0] = point[0];
            beamLine1StPt[1] = point[1];

            // The ray ends 0.1 past the rightmost vertex, so it reaches every edge to the right of
            // the point.
            double tmpMax = Conversions.ToDouble(calculateRightMostPoint(pLinePt));

            bool restart = true;
            while (restart)
            {
                restart = false;
                iCounter = 0;
                // Each pass lowers both ray ends by the current increment from the previous pass's
                // height, so the offsets accumulate: 0, then 0.003, 0.009 and 0.018 below the
                // point.
                beamLine1EndPt[0] = tmpMax + 0.1;
                beamLine1EndPt[1] = beamLine1StPt[1] - increment;
                beamLine1StPt[1] = beamLine1EndPt[1];

                // Rounding keeps the ray on the same four-decimal grid that
                // calIntersectionOfTwoLineSegments uses.
                beamLine1StPt[0] = Math.Round(beamLine1StPt[0], 4);
                beamLine1StPt[1] = Math.Round(beamLine1StPt[1], 4);
                beamLine1EndPt[0] = Math.Round(beamLine1EndPt[0], 4);
                beamLine1EndPt[1] = Math.Round(beamLine1EndPt[1], 4);
                int M2 = noOfPoints - 1;

                var I2 = default(int);
                for (I2 = 0; I2 <= M2; I2++)
                {
                    wslabLine1StPt[0] = pLinePt[iCounter];
                    wslabLine1StPt[1] = pLinePt[iCounter + 1];
                    if (iCounter + 2 < UBound(pLinePt, 1))
                    {
                        wslabLine1EndPt[0] = pLinePt[iCounter + 2];
                        wslabLine1EndPt[1] = pLinePt[iCounter + 3];
                    }
                    else
                    {
                        wslabLine1EndPt[0] = pLinePt[0];
                        wslabLine1EndPt[1] = pLinePt[1];
                    }
                    // With the default wUnit of 1, an edge whose x extent is under 1 is classed as
                    // vertical by the intersection routine.
                    tmpLineIntersectionPt = calIntersectionOfTwoLineSegments(beamLine1StPt, beamLine1EndPt, wslabLine1StPt, wslabLine1EndPt, false, wUnit);
                    // A crossing within wUnit of a vertex coordinate pair would be reached from
                    // both edges that meet there. The pass is therefore abandoned and repeated
                    // with a lower ray.
                    if (tmpLineIntersectionPt[2] != 0)
                    {
                        int M1 = UBound(pLinePt, 1) - 1;
                        for (jCounter = 0; jCounter <= M1; jCounter++)
                        {
                            error = Math.Abs(tmpLineIntersectionPt[0] - pLinePt[jCounter]);
                            if (error <= wUnit)
                            {
                                error = Math.Abs(tmpLineIntersectionPt[1] - pLinePt[jCounter + 1]);
                                if (error <= wUnit)
                                {
                                    increment += 0.003;
                                    // Resetting counter before the restart keeps crossings from
                                    // the abandoned pass out of the final count.
                                    counter = 0;
                                    restart = true;
                                    break;
                                }
                            }
                        }
                        if (restart)
                        {
                            break;
                        }
                        // Only crossings strictly to the right of the point's x are counted.
                        if (tmpLineIntersectionPt[0] > beamLine1StPt[0])
                        {
                            counter += 1;
                        }
                    }
                    iCounter += 2;
                }
            }
            // An odd crossing count means inside. Example: a point inside a convex outline gives
            // one crossing, so true; a point to the left of it gives two, so false.
            if (Math.IEEERemainder(counter, 2.0) == 0)
            {
                innerResult_1 = false;
            }
            else
            {
                innerResult_1 = true;
            }
            if (counter == 1)
            {
                innerResult_1 = true;
            }
            return innerResult_1;
        }
        /// <summary>
        /// Returns true as soon as the point lies on any of the noOfPoints edges within wTolerence,
        /// using the same wrap to vertex 0 for the last edge. It returns false if no edge matches,
        /// including when noOfPoints is 0 or less. pointOnLineSegment rounds the point array in
        /// place.
        /// </summary>
        public bool pointOnPolygon(int noOfPoints, double[] pLinePt, double[] point, double wTolerence = 1)
        {
            double[] beamLine1StPt = new double[2];
            double[] beamLine1EndPt = new double[2];
            double[] wslabLine1StPt = new double[2];
            double[] wslabLine1EndPt = new double[2];
            double[] tmpLineIntersectionPt = new double[3];

            int iCounter, counter;
            counter = 0;
            var innerResult_1 = default(bool);
            int M = noOfPoints - 1;

            var I = default(int);
            for (I = 0; I <= M; I++)
            {
                wslabLine1StPt[0] = pLinePt[counter];
                wslabLine1StPt[1] = pLinePt[counter + 1];
                if (counter + 2 < UBound(pLinePt, 1))
                {
                    wslabLine1EndPt[0] = pLinePt[counter + 2];
                    wslabLine1EndPt[1] = pLinePt[counter + 3];
                }
                else
                {
                    wslabLine1EndPt[0] = pLinePt[0];
                    wslabLine1EndPt[1] = pLinePt[1];
                }
                if (pointOnLineSegment(wslabLine1StPt, wslabLine1EndPt, point, wTolerence))
                {
                    innerResult_1 = true;
                    break;
                }
                // Reset after each miss, so the loop ends with false when the final edge is not
                // matched either.
                innerResult_1 = false;
                counter += 2;
            }
            return innerResult_1;
        }
        /// <summary>
        /// Ray-casting point-in-polygon with no boundary pre-check, so a point on an edge is
        /// decided by the crossing count alone. The ray ends 100 units past the rightmost vertex. A
        /// crossing within wTolerance of a vertex coordinate pair restarts the count with the ray
        /// one unit lower. Crossings within wTolerance of one already counted are skipped. The
        /// point array is left unchanged, because the ray is built from copies.
        /// </summary>
        public bool pointInPolygon(int noOfPoints, double[] pLinePt, double[] point, double wTolerance = 0.99)
        {
            double[] beamLine1StPt = new double[2];
            double[] beamLine1EndPt = new double[2];
            double[] wslabLine1StPt = new double[2];
            double[] wslabLine1EndPt = new double[2];
            double[] tmpLineIntersectionPt = new double[3];
            double x;
            int iCounter, jCounter, counter;
            // Holds the crossings counted in the current pass, keyed by their running count, so
            // that near-duplicate hits can be dropped.
            Dictionary<short, double[]> intPt = new Dictionary<short, double[]>();
            iCounter = 0;
            counter = 0;
            double increment = 0;

            beamLine1StPt[0] = point[0];
            beamLine1StPt[1] = point[1];
            x = Conversions.ToDouble(calculateRightMostPoint(pLinePt));

            bool restart = true;
            while (restart)
            {
                restart = false;
                iCounter = 0;
                // The offset is measured from the original point on each pass (0, 1, 2 units
                // below), so the ray moves in whole units.
                beamLine1StPt[1] = point[1] - increment;
                beamLine1EndPt[0] = x + 100;

                beamLine1EndPt[1] = beamLine1StPt[1];

                beamLine1StPt[0] = Math.Round(beamLine1StPt[0], 4);
                beamLine1StPt[1] = Math.Round(beamLine1StPt[1], 4);
                beamLine1EndPt[0] = Math.Round(beamLine1EndPt[0], 4);
                beamLine1EndPt[1] = Math.Round(beamLine1EndPt[1], 4);

                int M = noOfPoints - 1;

                var I = default(int);
                for (I = 0; I <= M; I++)
                {
                    wslabLine1StPt[0] = pLinePt[iCounter];
                    wslabLine1StPt[1] = pLinePt[iCounter + 1];
                    if (iCounter + 2 < UBound(pLinePt, 1))
                    {
                        wslabLine1EndPt[0] = pLinePt[iCounter + 2];
                        wslabLine1EndPt[1] = pLinePt[iCounter + 3];
                    }
                    else
                    {
                        wslabLine1EndPt[0] = pLinePt[0];
                        wslabLine1EndPt[1] = pLinePt[1];
                    }

                    tmpLineIntersectionPt = calIntersectionOfTwoLineSegments(beamLine1StPt, beamLine1EndPt, wslabLine1StPt, wslabLine1EndPt, false, wTolerance);

                    if (tmpLineIntersectionPt[2] != 0)
                    {
                        int M1 = UBound(pLinePt, 1) - 1;

                        var J = default(int);
                        for (J = 0; J <= M1; J++)
                        {
                            if ((Math.Abs(tmpLineIntersectionPt[0] - pLinePt[J])) <= wTolerance && (Math.Abs(tmpLineIntersectionPt[1] - pLinePt[J + 1])) <= wTolerance)
                            {
                                // Restart: the ray moves down one more unit, and both counter and
                                // the stored crossings are cleared so the new pass starts from
                                // zero.
                                increment++;
                                counter = 0;
                                intPt.Clear();
                                restart = true;
                                break;
                            }
                        }
                        if (restart)
                        {
                            break;
                        }
                        // A crossing to the right of the point counts only if it is farther than
                        // wTolerance from every crossing already stored in this pass. Example:
                        // with wTolerance 0.99, two crossings 0.5 apart count once.
                        if (tmpLineIntersectionPt[0] > beamLine1StPt[0])
                        {
                            var innerList_1 = default(bool);
                            foreach (var entry_1 in intPt)
                            {
                                var item_1 = entry_1.Value;
                                if (Conversions.ToDouble(lengthOfStraightLine(item_1, tmpLineIntersectionPt)) <= wTolerance)
                                {
                                    innerList_1 = true;
                                    break;
                                }
                            }
                            if (innerList_1 == false)
                            {
                                counter += 1;
                                double[] pts = new double[2];
                                pts[0] = tmpLineIntersectionPt[0];
                                pts[1] = tmpLineIntersectionPt[1];
                                intPt.Add((short)counter, pts);
                            }
                        }
                    }
                    iCounter += 2;
                }
            }
            bool innerResult_1;
            // An odd count means inside.
            if (counter % 2 == 0)
            {
                innerResult_1 = false;
            }
            else
            {
                innerResult_1 = true;
            }
            if (counter == 1)
            {
                innerResult_1 = true;
            }
            return innerResult_1;
        }
        /// <summary>
        /// Point-in-polygon test that first returns true for a point within wTolerance of any edge.
        /// It then counts ray crossings with a fixed intersection tolerance of 0.1. A vertex hit is
        /// detected by exact equality with a vertex coordinate pair and restarts the pass. The
        /// boundary check rounds the point array in place.
        /// </summary>
        public bool pointInPolygonRo(int noOfPoints, double[] pLinePt, double[] point, double wTolerance = 1)
        {
            double[] beamLine1StPt = new double[2];
            double[] beamLine1EndPt = new double[2];
            double[] wslabLine1StPt = new double[2];
            double[] wslabLine1EndPt = new double[2];
            double[] tmpLineIntersectionPt = new double[3];
            double x, error;
            int iCounter, jCounter, counter;
            iCounter = 0;
            var innerResult_1 = default(bool);
            int M = noOfPoints - 1;

            var I = default(int);
            for (I = 0; I <= M; I++)
            {
                wslabLine1StPt[0] = pLinePt[iCounter];
                wslabLine1StPt[1] = pLinePt[iCounter + 1];
                if (iCounter + 2 < UBound(pLinePt, 1))
                {
                    wslabLine1EndPt[0] = pLinePt[iCounter + 2];
                    wslabLine1EndPt[1] = pLinePt[iCounter + 3];
                }
                else
                {
                    wslabLine1EndPt[0] = pLinePt[0];
                    wslabLine1EndPt[1] = pLinePt[1];
                }
                innerResult_1 = pointOnLineSegment(wslabLine1StPt, wslabLine1EndPt, point, wTolerance);
                if (innerResult_1 == true)
                {
                    return true;
                }
                iCounter += 2;
            }
            counter = 0;
            iCounter = 0;
            double increment = 0;
            beamLine1StPt[0] = point[0];
            beamLine1StPt[1] = point[1];
            double tmpMax = Conversions.ToDouble(calculateRightMostPoint(pLinePt));

            bool restart = true;
            while (restart)
            {
                restart = false;
                iCounter = 0;
                // counter is reset at the top of every pass, so a restart needs no separate reset.
                counter = 0;
                // Only the far end is lowered, by 0.001 more on each restart, so the ray tilts
                // slightly downward from the point rather than shifting. Example: after two
                // restarts the ray runs from (px, py) to (rightmost + 0.1, py − 0.002).
                beamLine1EndPt[0] = tmpMax + 0.1;
                beamLine1EndPt[1] = beamLine1StPt[1] - increment;
                beamLine1StPt[0] = Math.Round(beamLine1StPt[0], 4);
                beamLine1StPt[1] = Math.Round(beamLine1StPt[1], 4);
                beamLine1EndPt[0] = Math.Round(beamLine1EndPt[0], 4);
                beamLine1EndPt[1] = Math.Round(beamLine1EndPt[1], 4);
                int M1 = noOfPoints - 1;

                var I1 = default(int);
                for (I1 = 0; I1 <= M1; I1++)
                {
                    wslabLine1StPt[0] = pLinePt[iCounter];
                    wslabLine1StPt[1] = pLinePt[iCounter + 1];
                    if (iCounter + 2 < UBound(pLinePt, 1))
                    {
                        wslabLine1EndPt[0] = pLinePt[iCounter + 2];
                        wslabLine1EndPt[1] = pLinePt[iCounter + 3];
                    }
                    else
                    {
                        wslabLine1EndPt[0] = pLinePt[0];
                        wslabLine1EndPt[1] = pLinePt[1];
                    }

                    // The tolerance is fixed at 0.1 here; wTolerance only governs the boundary
                    // pre-check.
                    tmpLineIntersectionPt = calIntersectionOfTwoLineSegments(beamLine1StPt, beamLine1EndPt, wslabLine1StPt, wslabLine1EndPt, false, 0.1);

                    if (tmpLineIntersectionPt[2] != 0)
                    {
                        int M2 = UBound(pLinePt, 1) - 1;
                        for (jCounter = 0; jCounter <= M2; jCounter++)
                        {
                            // The exact comparison works because both sides are rounded to four
                            // decimals; a crossing that misses a vertex by 0.0001 is counted
                            // normally.
                            if (tmpLineIntersectionPt[0] == pLinePt[jCounter] & tmpLineIntersectionPt[1] == pLinePt[jCounter + 1])
                            {
                                increment += 0.001;
                                restart = true;
                                break;
                            }
                        }
                        if (restart)
                        {
                            break;
                        }
                        if (tmpLineIntersectionPt[0] > beamLine1StPt[0])
                        {
                            counter += 1;
                        }
                    }
                    iCounter += 2;
                }
            }
            // An odd count means inside.
            if (Math.IEEERemainder(counter, 2.0) == 0)
            {
                innerResult_1 = false;
            }
            else
            {
                innerResult_1 = true;
            }
            if (counter == 1)
            {
                innerResult_1 = true;
            }
            return innerResult_1;
        }
        /// <summary>
        /// Follows the same steps as pointInPolygonRo. It checks the edges within wTolerance, then
        /// casts a ray to 0.1 past the rightmost vertex whose far end tilts down by 0.001 per
        /// vertex hit. Crossings are found at a fixed 0.1 tolerance, and the parity of the count
        /// decides the result.
        /// </summary>
        public bool pointInPolygonSlab(int noOfPoints, double[] pLinePt, double[] point, double wTolerance = 1)
        {
            double[] beamLine1StPt = new double[2];
            double[] beamLine1EndPt = new double[2];
            double[] wslabLine1StPt = new double[2];
            double[] wslabLine1EndPt = new double[2];
            double[] tmpLineIntersectionPt = new double[3];
            double x, error;
            int iCounter, jCounter;
            int counter = 0;
            var innerResult_1 = default(bool);
            int M = noOfPoints - 1;

            var I = default(int);
            for (I = 0; I <= M; I++)
            {
                wslabLine1StPt[0] = pLinePt[counter];
                wslabLine1StPt[1] = pLinePt[counter + 1];
                if (counter + 2 < UBound(pLinePt, 1))
                {
                    wslabLine1EndPt[0] = pLinePt[counter + 2];
                    wslabLine1EndPt[1] = pLinePt[counter + 3];
                }
                else
                {
                    wslabLine1EndPt[0] = pLinePt[0];
                    wslabLine1EndPt[1] = pLinePt[1];
                }
                // Here counter walks the flat array for the edge check; it is reset to 0 below
                // before it becomes the crossing count.
                innerResult_1 = pointOnLineSegment(wslabLine1StPt, wslabLine1EndPt, point, wTolerance);
                if (innerResult_1 == true)
                {
                    return true;
                }
                counter += 2;
            }
            counter = 0;
            iCounter = 0;
            double increment = 0;

            beamLine1StPt[0] = point[0];
            beamLine1StPt[1] = point[1];
            double tmpMax = Conversions.ToDouble(calculateRightMostPoint(pLinePt));

            bool restart = true;
            while (restart)
            {
                restart = false;
                iCounter = 0;
                counter = 0;
                beamLine1EndPt[0] = tmpMax + 0.1;
                beamLine1EndPt[1] = beamLine1StPt[1] - increment;
                beamLine1StPt[0] = Math.Round(beamLine1StPt[0], 4);
                beamLine1StPt[1] = Math.Round(beamLine1StPt[1], 4);
                beamLine1EndPt[0] = Math.Round(beamLine1EndPt[0], 4);
                beamLine1EndPt[1] = Math.Round(beamLine1EndPt[1], 4);
                int M1 = noOfPoints - 1;

                var I1 = default(int);
                for (I1 = 0; I1 <= M1; I1++)
                {
                    wslabLine1StPt[0] = pLinePt[iCounter];
                    wslabLine1StPt[1] = pLinePt[iCounter + 1];
                    if (iCounter + 2 < UBound(pLinePt, 1))
                    {
                        wslabLine1EndPt[0] = pLinePt[iCounter + 2];
                        wslabLine1EndPt[1] = pLinePt[iCounter + 3];
                    }
                    else
                    {
                        wslabLine1EndPt[0] = pLinePt[0];
                        wslabLine1EndPt[1] = pLinePt[1];
                    }

                    tmpLineIntersectionPt = calIntersectionOfTwoLineSegments(beamLine1StPt, beamLine1EndPt, wslabLine1StPt, wslabLine1EndPt, false, 0.1);


                    if (tmpLineIntersectionPt[2] != 0)
                    {
                        int M2 = UBound(pLinePt, 1) - 1;
                        for (jCounter = 0; jCounter <= M2; jCounter++)
                        {
                            // Exact match on the rounded coordinates restarts the pass with a
                            // steeper tilt.
                            if (tmpLineIntersectionPt[0] == pLinePt[jCounter] & tmpLineIntersectionPt[1] == pLinePt[jCounter + 1])
                            {
                                increment += 0.001;
                                restart = true;
                                break;
                            }
                        }
                        if (restart)
                        {
                            break;
                        }
                        if (tmpLineIntersectionPt[0] > beamLine1StPt[0])
                        {
                            counter += 1;
                        }
                    }
                    iCounter += 2;
                }
            }
            if (Math.IEEERemainder(counter, 2.0) == 0)
            {
                innerResult_1 = false;
            }
            else
            {
                innerResult_1 = true;
            }
            if (counter == 1)
            {
                innerResult_1 = true;
            }
            return innerResult_1;
        }
        public object calculateRightMostPoint(double[] pLinePt)
        {
            double x;
            var I = default(int);
            x = pLinePt[0];
            // Stepping by 2 means only the x values at even indices are compared.
            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                if (x < pLinePt[I])
                {
                    x = pLinePt[I];
                }
            }
            return x;
        }
        /// <summary>
        /// Segment intersection that uses exact zero tests instead of a tolerance: a line is
        /// vertical or horizontal only if its rounded x or y extent is exactly 0. Returns [x, y, 1]
        /// for a hit or [-1, -1, 0], and does not round the computed point. The input arrays are
        /// rounded to four decimals in place.
        /// </summary>
        public double[] calIntersectionOfTwoLineSegmentsR0(double[] line1StPt, double[] line1EndPt, double[] line2StPt, double[] line2EndPt)
        {
            double[] tmpLineIntersectionPt = new double[3];
            double line1Slope, line2Slope,
                   line1C, line2C;

            tmpLineIntersectionPt[0] = -1;
            tmpLineIntersectionPt[1] = -1;
            tmpLineIntersectionPt[2] = 0;

            line1StPt[0] = Math.Round(line1StPt[0], 4);
            line1StPt[1] = Math.Round(line1StPt[1], 4);
            line1EndPt[0] = Math.Round(line1EndPt[0], 4);
            line1EndPt[1] = Math.Round(line1EndPt[1], 4);
            line2StPt[0] = Math.Round(line2StPt[0], 4);
            line2StPt[1] = Math.Round(line2StPt[1], 4);
            line2EndPt[0] = Math.Round(line2EndPt[0], 4);
            line2EndPt[1] = Math.Round(line2EndPt[1], 4);

            // General case under exact tests: both lines oblique, or one exactly horizontal while
            // the other is not exactly vertical.
            if (((line1StPt[0] - line1EndPt[0] != (0))
                && (line2StPt[0] - line2EndPt[0] != (0))
                && (line1StPt[1] - line1EndPt[1] != (0))
                && (line2StPt[1] - line2EndPt[1] != (0)))
                || ((line1StPt[1] - line1EndPt[1] == (0)) && (line2StPt[0] - line2EndPt[0] != (0)))
                || ((line2StPt[1] - line2EndPt[1] == (0)) && (line1StPt[0] - line1EndPt[0] != (0))))
            {
                line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);
                line1C = line1StPt[1] - line1Slope * line1StPt[0];

                line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);
                line2C = line2StPt[1] - line2Slope * line2StPt[0];

                // Exactly equal slopes leave the flag at 0.
                if (line1Slope == line2Slope)
                {
                    tmpLineIntersectionPt[2] = 0;
                }
                else
                {
                    tmpLineIntersectionPt[0] = (line2C - line1C) / (line1Slope - line2Slope);
                    tmpLineIntersectionPt[1] = line1Slope * tmpLineIntersectionPt[0] + line1C;
                    tmpLineIntersectionPt[2] = 1;
                }
            }
            // Vertical line1 with horizontal line2; this test also requires line1's x to lie
            // within line2's x range before it accepts the point.
            if ((line1StPt[0] - line1EndPt[0] == 0) &
                (line2StPt[1] - line2EndPt[1] == 0) &
                ((line1StPt[0] >= line2StPt[0] & line1StPt[0] <= line2EndPt[0])
                || (line1StPt[0] <= line2StPt[0] & line1StPt[0] >= line2EndPt[0])))
            {
                tmpLineIntersectionPt[0] = line1StPt[0];
                tmpLineIntersectionPt[1] = line2StPt[1];
                tmpLineIntersectionPt[2] = 1;
            }
            // Mirror case: horizontal line1 with vertical line2, requiring line1's y to lie within
            // line2's y range.
            if ((line1StPt[1] - line1EndPt[1] == 0) &
                (line2StPt[0] - line2EndPt[0] == 0) &
                ((line1StPt[1] >= line2StPt[1] & line1StPt[1] <= line2EndPt[1])
                || (line1StPt[1] <= line2StPt[1] & line1StPt[1] >= line2EndPt[1])))
            {
                tmpLineIntersectionPt[0] = line2StPt[0];
                tmpLineIntersectionPt[1] = line1StPt[1];
                tmpLineIntersectionPt[2] = 1;
            }
            // Vertical line1 with oblique line2. The y-range test uses strict inequalities, so a
            // crossing exactly at an end of line1 is rejected at this step.
            if ((line1StPt[0] - line1EndPt[0] == 0) &
                (line2StPt[1] - line2EndPt[1] != 0) &
                (line2StPt[0] - line2EndPt[0] != 0))
            {
                tmpLineIntersectionPt[0] = line1StPt[0];
                line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);
                line2C = line2StPt[1] - line2Slope * line2StPt[0];
                tmpLineIntersectionPt[1] = line2Slope * tmpLineIntersectionPt[0] + line2C;
                tmpLineIntersectionPt[2] = 1;
                if ((tmpLineIntersectionPt[1] < line1StPt[1] & tmpLineIntersectionPt[1] > line1EndPt[1])
                    || (tmpLineIntersectionPt[1] > line1StPt[1] & tmpLineIntersectionPt[1] < line1EndPt[1]))
                    tmpLineIntersectionPt[2] = 1;
                else
                    tmpLineIntersectionPt[2] = 0;
            }
            // Mirror case with vertical line2, checked strictly against line2's y range.
            if ((line2StPt[0] - line2EndPt[0] == 0) &
                (line1StPt[1] - line1EndPt[1] != 0) &
                (line1StPt[0] - line1EndPt[0] != 0))
            {
                tmpLineIntersectionPt[0] = line2StPt[0];
                line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);
                line1C = line1StPt[1] - line1Slope * line1StPt[0];
                tmpLineIntersectionPt[1] = line1Slope * tmpLineIntersectionPt[0] + line1C;
                tmpLineIntersectionPt[2] = 1;
                if ((tmpLineIntersectionPt[1] < line2StPt[1] & tmpLineIntersectionPt[1] > line2EndPt[1])
                 || (tmpLineIntersectionPt[1] > line2StPt[1] & tmpLineIntersectionPt[1] < line2EndPt[1]))
                    tmpLineIntersectionPt[2] = 1;
                else
                    tmpLineIntersectionPt[2] = 0;
            }
            // Confirms the point by the x range of both segments and then by the y range of both,
            // endpoints included.
            if (tmpLineIntersectionPt[2] == 1)
            {
                if ((tmpLineIntersectionPt[0] >= line1StPt[0] & tmpLineIntersectionPt[0] <= line1EndPt[0])
                 || (tmpLineIntersectionPt[0] <= line1StPt[0] & tmpLineIntersectionPt[0] >= line1EndPt[0]))
                {
                    tmpLineIntersectionPt[2] = 1;
                }
                else
                    tmpLineIntersectionPt[2] = 0;
                if (tmpLineIntersectionPt[2] == 1)
                {
                    if ((tmpLineIntersectionPt[0] >= line2StPt[0] & tmpLineIntersectionPt[0] <= line2EndPt[0])
                     || (tmpLineIntersectionPt[0] <= line2StPt[0] & tmpLineIntersectionPt[0] >= line2EndPt[0]))
                        tmpLineIntersectionPt[2] = 1;
                    else
                        tmpLineIntersectionPt[2] = 0;
                }

                if (tmpLineIntersectionPt[2] == 1)
                {
                    if ((tmpLineIntersectionPt[1] >= line2StPt[1] & tmpLineIntersectionPt[1] <= line2EndPt[1])
                     || (tmpLineIntersectionPt[1] <= line2StPt[1] & tmpLineIntersectionPt[1] >= line2EndPt[1]))
                    {
                        tmpLineIntersectionPt[2] = 1;
                    }
                    else
                        tmpLineIntersectionPt[2] = 0;
                }

                if (tmpLineIntersectionPt[2] == 1)
                {
                    if ((tmpLineIntersectionPt[1] >= line1StPt[1] & tmpLineIntersectionPt[1] <= line1EndPt[1])
                     || (tmpLineIntersectionPt[1] <= line1StPt[1] & tmpLineIntersectionPt[1] >= line1EndPt[1]))
                    {
                        tmpLineIntersectionPt[2] = 1;
                    }
                    else
                        tmpLineIntersectionPt[2] = 0;
                }

            }
            return tmpLineIntersectionPt;
        }
        /// <summary>
        /// Parametric segment intersection computed in float. Its flag convention differs from the
        /// other routines: index 2 is 0 for a hit and −1 for no hit or for parallel segments. The
        /// inputs are not modified.
        /// </summary>
        public double[] SegmentsIntersect(double[] line1StPt, double[] line1EndPt, double[] line2StPt, double[] line2EndPt)
        {
            double[] tmpLineIntersectionPt = new double[3];
            float vectPQ_0, vectPQ_1, vectST_0, vectST_1;
            float U, T;


            vectPQ_0 = (float)(line1EndPt[0] - line1StPt[0]);
            vectPQ_1 = (float)(line1EndPt[1] - line1StPt[1]);
            vectST_0 = (float)(line2EndPt[0] - line2StPt[0]);
            vectST_1 = (float)(line2EndPt[1] - line2StPt[1]);

            // The denominator is the 2D cross product of the two direction vectors; zero means
            // parallel or degenerate segments, reported as [-1, -1, -1].
            if ((vectST_0 * vectPQ_1) - (vectST_1 * vectPQ_0) == 0)
            {
                tmpLineIntersectionPt[0] = -1;
                tmpLineIntersectionPt[1] = -1;
                tmpLineIntersectionPt[2] = -1;
                return tmpLineIntersectionPt;
            }
            // U is the parameter along line2 and T the parameter along line1; both in [0, 1] means
            // the crossing lies on both segments. Example: (0,0)-(2,2) and (0,2)-(2,0) give
            // denominator 8, U = 4/8 = 0.5 and T = −4/−8 = 0.5, so the point is (1, 1).
            U = (float)(((vectPQ_0 * (line2StPt[1] - line1StPt[1])) + (vectPQ_1 * (line1StPt[0] - line2StPt[0]))) / ((vectST_0 * vectPQ_1) - (vectST_1 * vectPQ_0)));

            T = (float)(((vectST_0 * (line1StPt[1] - line2StPt[1])) + (vectST_1 * (line2StPt[0] - line1StPt[0]))) / ((vectST_1 * vectPQ_0) - (vectST_0 * vectPQ_1)));
            if (U >= (0.0f) && U <= (1.0f) && T >= (0.0f) && T <= (1.0f))
            {
                // The point is rebuilt as line1's start plus T times its direction. Float
                // arithmetic keeps about seven significant digits.
                tmpLineIntersectionPt[0] = line1StPt[0] + T * vectPQ_0;
                tmpLineIntersectionPt[1] = line1StPt[1] + T * vectPQ_1;
                tmpLineIntersectionPt[2] = 0;
            }
            else
                tmpLineIntersectionPt[2] = -1;
            return tmpLineIntersectionPt;
        }
        /// <summary>
        /// Computes the centroid with Cx = Σ(x_i + x_{i+1})·cross_i / (6A), and Cy likewise,
        /// appending the first vertex as calculateAreaOfPolygon does. The sign of the area cancels,
        /// so vertex order does not matter. An outline with zero area divides by zero and yields
        /// NaN or infinite coordinates.
        /// </summary>
        public double[] calculateCentroidOfPolygon(double[] pLinePt)
        {
            double[] centroid = new double[2];
            double area;
            int iCounter;
            int M;
            area = 0;

            M = UBound(pLinePt, 1);

            pLinePt = (double[])Utils.CopyArray(pLinePt, new double[M + 2 + 1]);

            pLinePt[M + 1] = pLinePt[0];
            pLinePt[M + 2] = pLinePt[1];

            for (iCounter = 0; iCounter <= M - 1; iCounter += 2)
            {
                // Each cross term x_i·y_{i+1} − x_{i+1}·y_i feeds the area and both weighted sums.
                // Example: the unit square (0,0),(1,0),(1,1),(0,1) gives area 1 and sums of 3 and
                // 3, so the centroid is (0.5, 0.5).
                area += (pLinePt[iCounter] * pLinePt[iCounter + 3]) - (pLinePt[iCounter + 2] * pLinePt[iCounter + 1]);
                centroid[0] += ((pLinePt[iCounter] * pLinePt[iCounter + 3]) - (pLinePt[iCounter + 2] * pLinePt[iCounter + 1])) * (pLinePt[iCounter] + pLinePt[iCounter + 2]);
                centroid[1] += ((pLinePt[iCounter] * pLinePt[iCounter + 3]) - (pLinePt[iCounter + 2] * pLinePt[iCounter + 1])) * (pLinePt[iCounter + 1] + pLinePt[iCounter + 3]);
            }

            area /= 2;

            centroid[0] = centroid[0] / (6 * area);
            centroid[1] = centroid[1] / (6 * area);

            return centroid;
        }
        /// <summary>
        /// Finds a point where a segment meets a circle and returns [x, y, 1] inside an object, or
        /// [-1, -1, 0] if no point qualifies. The segment's arrays are rounded to four decimals in
        /// place. Of the two candidate points, only the first whose x lies within the segment's x
        /// range is returned, so a segment that crosses the circle twice yields one point.
        /// </summary>
        public object calIntersectionOfCircleWithStraightLine(double radius, double[] circleCenter, double[] lineStPt, double[] lineEndPt)
        {
            double[] tmpPoint = new double[5];
            double[] tmpLineIntersectionPt = new double[3];
            double[] tmpLineIntersectionPtFinal = new double[3];
            tmpLineIntersectionPtFinal[0] = -1;
            tmpLineIntersectionPtFinal[1] = -1;
            tmpLineIntersectionPtFinal[2] = 0;
            lineStPt[0] = Math.Round(lineStPt[0], 4);
            lineStPt[1] = Math.Round(lineStPt[1], 4);
            lineEndPt[0] = Math.Round(lineEndPt[0], 4);
            lineEndPt[1] = Math.Round(lineEndPt[1], 4);

            double LineSlope, LineC, aQuadratic, bQuadratic, cQuadratic;
            double x, y;

            // Non-vertical segment: substituting y = m·x + c into (x − a)² + (y − b)² = r² gives
            // (1 + m²)x² + (2m(c − b) − 2a)x + a² + (c − b)² − r² = 0, which
            // solveQuadraticEquation solves.
            if (lineStPt[0] != lineEndPt[0])
            {
                LineSlope = (lineStPt[1] - lineEndPt[1]) / (lineStPt[0] - lineEndPt[0]);
                LineC = lineStPt[1] - LineSlope * lineStPt[0];

                aQuadratic = 1 + Pow(LineSlope, 2);
                bQuadratic = 2 * LineSlope * (LineC - circleCenter[1]) - 2 * circleCenter[0];
                cQuadratic = Pow(circleCenter[0], 2) + Pow(LineC - circleCenter[1], 2) - Pow(radius, 2);

                tmpLineIntersectionPt = solveQuadraticEquation(aQuadratic, bQuadratic, cQuadratic);
                if (tmpLineIntersectionPt[2] == 1)
                {

                    // Slots [0] and [1] hold the first root, [2] and [3] the second, and [4] the
                    // found flag. Example: r 5, centre (0,0) and line (-10,0)-(10,0) give roots 5
                    // and −5; the first candidate (5, 0) is in range and is returned.
                    tmpPoint[0] = tmpLineIntersectionPt[0];
                    tmpPoint[2] = tmpLineIntersectionPt[1];

                    y = LineSlope * tmpLineIntersectionPt[0] + LineC;
                    tmpPoint[1] = y;

                    y = LineSlope * tmpLineIntersectionPt[1] + LineC;
                    tmpPoint[3] = y;

                    tmpPoint[4] = 1;
                }
                else tmpPoint[4] = 0;
            }
            else
            {
                // Vertical segment: y comes from the circle equation at the line's x. If the line
                // misses the circle, the square root is NaN and the flag stays 0.
                x = lineStPt[0];
                y = Sqrt(Pow(radius, 2) - Pow(x - circleCenter[0], 2)) + circleCenter[1];
                tmpPoint[0] = x;
                tmpPoint[1] = y;
                tmpPoint[2] = x;
                tmpPoint[3] = -y;
                tmpPoint[4] = double.IsNaN(y) ? 0 : 1;
            }
            // Only the x range is tested, so a root is accepted when its x falls between the
            // endpoints' x values.
            if (tmpPoint[4] == 1 && ((tmpPoint[0] >= lineStPt[0] & tmpPoint[0] <= lineEndPt[0])
             || (tmpPoint[0] <= lineStPt[0] & tmpPoint[0] >= lineEndPt[0])))
            {
                tmpLineIntersectionPtFinal[0] = tmpPoint[0];
                tmpLineIntersectionPtFinal[1] = tmpPoint[1];
                tmpLineIntersectionPtFinal[2] = 1;
            }
            else if (tmpPoint[4] == 1 && ((tmpPoint[2] >= lineStPt[0] & tmpPoint[2] <= lineEndPt[0])
                  || (tmpPoint[2] <= lineStPt[0] & tmpPoint[2] >= lineEndPt[0])))
            {
                tmpLineIntersectionPtFinal[0] = tmpPoint[2];
                tmpLineIntersectionPtFinal[1] = tmpPoint[3];
                tmpLineIntersectionPtFinal[2] = 1;
            }

            return tmpLineIntersectionPtFinal;
        }
        /// <summary>
        /// Returns the intersection of the two infinite lines through the given points as a
        /// two-element [x, y] with no flag. (-1, -1) marks slopes within 0.05 of each other, and it
        /// also remains when none of the cases below applies. The inputs are rounded to four
        /// decimals in place and classed as vertical or horizontal by exact zero extents.
        /// </summary>
        public double[] calIntersectionOfTwoLines(double[] line1StPt, double[] line1EndPt, double[] line2StPt, double[] line2EndPt)
        {
            double line1Slope, line2Slope, line1C, line2C;
            double[] tmpLineIntersectionPt = new double[2];
            tmpLineIntersectionPt[0] = -1;
            tmpLineIntersectionPt[1] = -1;

            line1StPt[0] = Math.Round(line1StPt[0], 4);
            line1StPt[1] = Math.Round(line1StPt[1], 4);
            line1EndPt[0] = Math.Round(line1EndPt[0], 4);
            line1EndPt[1] = Math.Round(line1EndPt[1], 4);
            line2StPt[0] = Math.Round(line2StPt[0], 4);
            line2StPt[1] = Math.Round(line2StPt[1], 4);
            line2EndPt[0] = Math.Round(line2EndPt[0], 4);
            line2EndPt[1] = Math.Round(line2EndPt[1], 4);


            if (((line1StPt[0] - line1EndPt[0] != 0) && (line2StPt[0] - line2EndPt[0] != 0)
                 && (line1StPt[1] - line1EndPt[1] != 0) && (line2StPt[1] - line2EndPt[1] != 0)) ||
                 ((line1StPt[1] - line1EndPt[1] == 0) && (line2StPt[0] - line2EndPt[0] != 0)) ||
                 ((line2StPt[1] - line2EndPt[1] == 0) && (line1StPt[0] - line1EndPt[0] != 0)))
            {
                line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);

                line1C = line1StPt[1] - line1Slope * line1StPt[0];

                line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);

                line2C = line2StPt[1] - line2Slope * line2StPt[0];

                // The 0.05 threshold applies to the raw slope difference, so slopes 1 and 1.04 are
                // treated as parallel while 0 and 0.06 are not.
                if (Math.Abs(line1Slope - line2Slope) > 0.05)
                {
                    tmpLineIntersectionPt[0] = (line2C - line1C) / (line1Slope - line2Slope);

                    tmpLineIntersectionPt[1] = line1Slope * tmpLineIntersectionPt[0] + line1C;
                }
                else
                {
                    tmpLineIntersectionPt[0] = -1;
                    tmpLineIntersectionPt[1] = -1;
                }
            }
            // Vertical line1 and horizontal line2 meet at (line1 x, line2 y); the two cases that
            // follow cover the mirror pairing and a vertical line against an oblique one.
            if ((line1StPt[0] - line1EndPt[0] == 0) & (line2StPt[1] - line2EndPt[1] == 0))
            {

                tmpLineIntersectionPt[0] = line1StPt[0];
                tmpLineIntersectionPt[1] = line2StPt[1];

            }
            if ((line1StPt[1] - line1EndPt[1] == 0) & (line2StPt[0] - line2EndPt[0] == 0))
            {

                tmpLineIntersectionPt[0] = line2StPt[0];
                tmpLineIntersectionPt[1] = line1StPt[1];

            }
            if ((line1StPt[0] - line1EndPt[0] == 0) & (line2StPt[1] - line2EndPt[1] != 0) & (line2StPt[0] - line2EndPt[0] != 0))
            {
                tmpLineIntersectionPt[0] = line1StPt[0];
                line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);

                line2C = line2StPt[1] - line2Slope * line2StPt[0];
                tmpLineIntersectionPt[1] = line2Slope * tmpLineIntersectionPt[0] + line2C;
            }
            if ((line2StPt[0] - line2EndPt[0] == 0) & (line1StPt[1] - line1EndPt[1] != 0) & (line1StPt[0] - line1EndPt[0] != 0))
            {
                tmpLineIntersectionPt[0] = line2StPt[0];
                line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);

                line1C = line1StPt[1] - line1Slope * line1StPt[0];
                tmpLineIntersectionPt[1] = line1Slope * tmpLineIntersectionPt[0] + line1C;

            }
            return tmpLineIntersectionPt;
        }
        /// <summary>
        /// For two lines with equal slopes, returns the midpoint between the facing ends of the two
        /// segments as [x, y, 1]; any other pair gives [-1, -1, 0]. The inputs are rounded to four
        /// decimals and then overwritten with their reordered endpoints, so the caller's arrays end
        /// up sorted.
        /// </summary>
        public double[] calIntersectionOfTwoCollinearLines(double[] line1StPt, double[] line1EndPt, double[] line2StPt, double[] line2EndPt)
        {
            double line1Slope, line2Slope;
            double[] midPoint = new double[4];
            double[] tmpLineIntersectionPt = new double[3];
            tmpLineIntersectionPt[0] = -1;
            tmpLineIntersectionPt[1] = -1;
            tmpLineIntersectionPt[2] = 0;

            line1StPt[0] = Math.Round(line1StPt[0], 4);
            line1StPt[1] = Math.Round(line1StPt[1], 4);
            line1EndPt[0] = Math.Round(line1EndPt[0], 4);
            line1EndPt[1] = Math.Round(line1EndPt[1], 4);
            line2StPt[0] = Math.Round(line2StPt[0], 4);
            line2StPt[1] = Math.Round(line2StPt[1], 4);
            line2EndPt[0] = Math.Round(line2EndPt[0], 4);
            line2EndPt[1] = Math.Round(line2EndPt[1], 4);

            // Two exactly vertical lines on the same x are given slope 0 so they compare equal;
            // otherwise a vertical line divides by zero and gets an infinite slope.
            if ((line1StPt[0] == line1EndPt[0]) && (line2StPt[0] == line2EndPt[0]) && (line1EndPt[0] == line2EndPt[0]))
            {
                line1Slope = 0;
                line2Slope = 0;
            }
            else
            {
                line1Slope = (line1StPt[1] - line1EndPt[1]) / (line1StPt[0] - line1EndPt[0]);
                line2Slope = (line2StPt[1] - line2EndPt[1]) / (line2StPt[0] - line2EndPt[0]);
            }

            if (line1Slope == line2Slope)
            {


                // reArrangeLineStEndPoint puts the left end first, or the higher end first for a
                // vertical line.
                midPoint = reArrangeLineStEndPoint(line1StPt, line1EndPt);
                line1StPt[0] = midPoint[0];
                line1StPt[1] = midPoint[1];
                line1EndPt[0] = midPoint[2];
                line1EndPt[1] = midPoint[3];

                midPoint = reArrangeLineStEndPoint(line2StPt, line2EndPt);
                line2StPt[0] = midPoint[0];
                line2StPt[1] = midPoint[1];
                line2EndPt[0] = midPoint[2];
                line2EndPt[1] = midPoint[3];

                // Whichever line starts further left supplies its end, and the other supplies its
                // start. Example: (0,0)-(4,0) and (6,0)-(10,0) give the midpoint of (4,0) and
                // (6,0), which is (5,0). The overlapping pair (0,0)-(6,0) and (4,0)-(10,0) gives
                // the midpoint of (6,0) and (4,0), also (5,0).
                if (line1StPt[0] < line2StPt[0])
                {
                    tmpLineIntersectionPt[0] = (line1EndPt[0] + line2StPt[0]) / 2;
                    tmpLineIntersectionPt[1] = (line1EndPt[1] + line2StPt[1]) / 2;
                    tmpLineIntersectionPt[2] = 1;
                }
                else if (line1StPt[0] > line2StPt[0])
                {
                    tmpLineIntersectionPt[0] = (line2EndPt[0] + line1StPt[0]) / 2;
                    tmpLineIntersectionPt[1] = (line2EndPt[1] + line1StPt[1]) / 2;
                    tmpLineIntersectionPt[2] = 1;
                }
                else if (line1StPt[1] < line2StPt[1])
                {
                    tmpLineIntersectionPt[0] = (line2EndPt[0] + line1StPt[0]) / 2;
                    tmpLineIntersectionPt[1] = (line2EndPt[1] + line1StPt[1]) / 2;
                    tmpLineIntersectionPt[2] = 1;
                }
                else
                {
                    tmpLineIntersectionPt[0] = (line1EndPt[0] + line2StPt[0]) / 2;
                    tmpLineIntersectionPt[1] = (line1EndPt[1] + line2StPt[1]) / 2;
                    tmpLineIntersectionPt[2] = 1;
                }
            }
            return tmpLineIntersectionPt;
        }
        /// <summary>
        /// Looks for two edges of the closed outline with equal slopes, rounded to four decimals.
        /// Returns [found, first edge, second edge, extra], with 1-based edge numbers; extra is 1
        /// when a further edge matches the same first edge. Vertical edges all share the slope
        /// −1.1111, so any two vertical edges match.
        /// </summary>
        public int[] isPolygonWithTwoParallelSides(double[] wPLinePtArray)
        {
            double[] pt1StPt = new double[2];
            double[] pt1EndPt = new double[2];
            double[] lineSlope = new double[1];
            int counter, counterPostn, PtArryElement;
            int[] status = new int[4] { 0, 0, 0, 0 };
            int noOfPoints;
            PtArryElement = 0;
            counterPostn = 0;
            bool breakOut = default(bool);
            bool breakFlag = false;

            // Holds UBound, the last index (2n − 1), not a point count.
            noOfPoints = UBound(wPLinePtArray, 1);
            // Example: 4 points give UBound 7; 7/2 = 3.5 rounds away from zero to 4, so M = 3 and
            // the loop visits 4 edges.
            int M = System.Convert.ToInt32(Math.Round(noOfPoints / 2.0, System.MidpointRounding.AwayFromZero)) - 1;
            for (counter = 0; counter <= M; counter++)
            {
                pt1StPt[0] = wPLinePtArray[PtArryElement];
                pt1StPt[1] = wPLinePtArray[PtArryElement + 1];
                if (PtArryElement + 2 < noOfPoints)
                {
                    pt1EndPt[0] = wPLinePtArray[PtArryElement + 2];
                    pt1EndPt[1] = wPLinePtArray[PtArryElement + 3];
                }
                else
                {
                    pt1EndPt[0] = wPLinePtArray[0];
                    pt1EndPt[1] = wPLinePtArray[1];
                }

                // Grows the slope array by one element per edge and keeps the earlier values.
                lineSlope = (double[])Utils.CopyArray(lineSlope, new double[counter + 1]);
                if (pt1StPt[0] - pt1EndPt[0] != 0)
                {
                    lineSlope[counter] = (pt1StPt[1] - pt1EndPt[1]) / (pt1StPt[0] - pt1EndPt[0]);
                }
                else
                {
                    lineSlope[counter] = -1.1111;
                }
                PtArryElement += 2;
            }
            int M1 = UBound(lineSlope, 1);
            // Compares each slope with the later ones, and the outer loop stops after the first
            // edge that has any match. Example: rectangle slopes 0, −1.1111, 0, −1.1111 give edge
            // 1 matching edge 3, so the result is [1, 1, 3, 0] and the second pair is never
            // examined.
            for (counter = 0; counter <= M1; counter++)
            {
                int M2 = UBound(lineSlope, 1);
                for (counterPostn = counter + 1; counterPostn <= M2; counterPostn++)
                {
                    if ((Math.Round(lineSlope[counter], 4) == Math.Round(lineSlope[counterPostn], 4)))
                    {
                        breakOut = true;
                        // A second match for the same first edge sets the extra flag and ends the
                        // inner loop.
                        if ((breakFlag))
                        {
                            status[3] = 1;
                            break;
                        }
                        status[0] = 1;
                        status[1] = counter + 1;
                        status[2] = counterPostn + 1;
                        breakFlag = true;
                    }
                }
                if (breakOut == true)
                {
                    break;
                }
            }
            return status;
        }
        /// <summary>
        /// Tests a four-point outline for right angles at its corners. The array must hold four
        /// points. The direction angles of consecutive edges, taken as Atan of their slopes with
        /// vertical edges at π/2, must differ by π/2 when rounded to two decimals. Only angles are
        /// tested; side lengths are not compared.
        /// </summary>
        public bool isRectangle(double[] points)
        {
            double slope1, slope2;
            int noOfElements;
            int counter;
            int pntCounter = 0;
            bool rect = false;
            noOfElements = UBound(points, 1);
            if (((noOfElements + 1) / 2.0) == 4) /* 4 points == 8 elements in array. */
            {
                rect = true;
            }
            else
            {
                rect = false;
            }
            if (rect)
            {
                // Math.Round uses banker's rounding, so 7/2 − 1 = 2.5 rounds to 2 and the loop
                // checks three corners, at vertices 1, 2 and 3. A quadrilateral with three right
                // angles has a right fourth angle too.
                int M = Convert.ToInt32(Math.Round(noOfElements / 2.0 - 1.0));
                for (counter = 0; counter <= M; counter++)
                {
                    if (points[pntCounter + 2] - points[pntCounter] != 0)
                    {
                        slope1 = Atan((points[pntCounter + 3] - points[pntCounter + 1]) / (points[pntCounter + 2] - points[pntCounter]));
                    }
                    else
                    {
                        slope1 = PI / 2;
                    }

                    // For the first two corners, the second edge is the next one along the array.
                    if (pntCounter < 4)
                    {
                        if ((points[pntCounter + 4] - points[pntCounter + 2]) != 0)
                        {
                            slope2 = Atan((points[pntCounter + 5] - points[pntCounter + 3]) / (points[pntCounter + 4] - points[pntCounter + 2]));
                        }
                        else
                        {
                            slope2 = PI / 2;
                        }
                    }
                    else
                    {
                        // Last corner: the second edge is the closing edge between vertex 0 and
                        // vertex 3.
                        if ((points[6] - points[0] != 0))
                        {
                            slope2 = Atan((points[7] - points[1]) / (points[6] - points[0]));
                        }
                        else
                        {
                            slope2 = PI / 2;
                        }
                    }

                    // Atan angles lie in (−π/2, π/2], so perpendicular edges differ by π/2 in
                    // absolute value. Example: slopes 1 and −1 give π/4 and −π/4, a difference of
                    // 1.57, which matches round(π/2, 2) = 1.57.
                    if (Math.Round(Math.Abs(slope1 - slope2), 2) != Math.Round(PI / 2, 2))
                    {
                        rect = false;
                        break;
                    }
                    pntCounter = pntCounter + 2;
                }
            }
            return rect;
        }
        /// <summary>
        /// Returns the real roots of a·x² + b·x + c = 0 as [(−b + √D)/(2a), (−b − √D)/(2a), 1], or
        /// [-1, -1, 0] when the discriminant D is negative. A zero discriminant gives two equal
        /// roots. a = 0 divides by zero and produces infinite or NaN roots. Example: a 1, b 0, c
        /// −25 gives [5, −5, 1].
        /// </summary>
        public double[] solveQuadraticEquation(double a, double b, double c)
        {
            double[] solution = new double[3];
            solution[0] = -1;
            solution[1] = -1;
            solution[2] = 0;

            double discreminant = Pow(b, 2) - (4 * a * c);

            if (discreminant < 0)
            {
                solution[2] = 0;
            }
            else
            {
                solution[0] = (-b + Sqrt(discreminant)) / (2 * a);
                solution[1] = (-b - Sqrt(discreminant)) / (2 * a);
                solution[2] = 1;
            }
            return solution;
        }
        /// <summary>
        /// Returns the segment as [x1, y1, x2, y2] with the smaller x first; for a vertical segment
        /// the end with the larger y comes first. The input arrays are not changed.
        /// </summary>
        private double[] reArrangeLineStEndPoint(double[] beamStartPoint, double[] beamEndPoint)
        {
            double[] tmpAlpha = new double[4];
            double[] tmpPoint = new double[2];
            double[] tmpPoint2 = new double[2];

            if (beamStartPoint[0] == beamEndPoint[0])
            {
                if (beamStartPoint[1] < beamEndPoint[1])
                {
                    tmpPoint[0] = beamEndPoint[0];
                    tmpPoint[1] = beamEndPoint[1];
                    tmpPoint2[0] = beamStartPoint[0];
                    tmpPoint2[1] = beamStartPoint[1];
                }
                else
                {
                    tmpPoint[0] = beamStartPoint[0];
                    tmpPoint[1] = beamStartPoint[1];
                    tmpPoint2[0] = beamEndPoint[0];
                    tmpPoint2[1] = beamEndPoint[1];
                }
            }
            else if (beamStartPoint[0] < beamEndPoint[0])
            {
                tmpPoint[0] = beamStartPoint[0];
                tmpPoint[1] = beamStartPoint[1];
                tmpPoint2[0] = beamEndPoint[0];
                tmpPoint2[1] = beamEndPoint[1];
            }
            else
            {
                tmpPoint[0] = beamEndPoint[0];
                tmpPoint[1] = beamEndPoint[1];
                tmpPoint2[0] = beamStartPoint[0];
                tmpPoint2[1] = beamStartPoint[1];
            }
            tmpAlpha[0] = tmpPoint[0];
            tmpAlpha[1] = tmpPoint[1];
            tmpAlpha[2] = tmpPoint2[0];
            tmpAlpha[3] = tmpPoint2[1];
            return tmpAlpha;
        }
        /// <summary>
        /// Scans the vertices in order, starting from vertex 0, and moves the pick to any vertex
        /// that is no further right and no lower than the current pick. A vertex further left but
        /// lower, or higher but further right, does not replace it, so the result depends on vertex
        /// order. Example: (0,0), (−1,5), (−2,3) picks (−1,5). Returns a double[2] boxed as object.
        /// </summary>
        public object calculateTopLeftPoint(double[] pLinePt)
        {
            var pt1TopLeft = new double[2] { pLinePt[0], pLinePt[1] };
            var I = default(int);

            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                if (pt1TopLeft[0] >= pLinePt[I] && pt1TopLeft[1] <= pLinePt[I + 1])
                {
                    pt1TopLeft[0] = pLinePt[I];
                    pt1TopLeft[1] = pLinePt[I + 1];
                }
            }
            return pt1TopLeft;
        }
        /// <summary>
        /// Picks the vertex with the greatest y, comparing values rounded to two decimals, and
        /// among those the greatest x; the returned coordinates are the unrounded originals.
        /// Because the x test is &lt;=, a later vertex with the same rounded x replaces an earlier
        /// one. An empty array returns (0, 0), since neither loop runs.
        /// </summary>
        public object calculateTopRightPoint(double[] pLinePt)
        {
            var pt1TopRight = new double[2];
            int precision = 2;

            //get biggest Y value
            var topY = Double.MinValue;
            var I = default(int);
            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                // Rounding groups vertices whose y values round alike; for example, 10.001 and
                // 10.004 both count as 10.00.
                topY = Math.Max(topY, Math.Round(pLinePt[I + 1], precision));
            }
            //get biggest X from list which have biggest Y
            var X = Double.MinValue;
            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                if (topY == Math.Round(pLinePt[I + 1], precision) && X <= Math.Round(pLinePt[I], precision))
                {
                    X = Math.Round(pLinePt[I], precision);
                    pt1TopRight[0] = pLinePt[I];
                    pt1TopRight[1] = pLinePt[I + 1];
                }
            }
            return pt1TopRight;
        }
        /// <summary>
        /// Same scheme as calculateTopRightPoint: the smallest rounded y, then the greatest x among
        /// the vertices at that y.
        /// </summary>
        public object calculateBotRightPoint(double[] pLinePt)
        {
            var pt1BotRight = new double[2];
            int precision = 2;

            //get smallest Y value
            var botY = Double.MaxValue;
            var I = default(int);
            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                botY = Math.Min(botY, Math.Round(pLinePt[I + 1], precision));
            }
            //get biggest X from list which have smallest Y
            var X = Double.MinValue;
            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                if (botY == Math.Round(pLinePt[I + 1], precision) && X <= Math.Round(pLinePt[I], precision))
                {
                    X = Math.Round(pLinePt[I], precision);
                    pt1BotRight[0] = pLinePt[I];
                    pt1BotRight[1] = pLinePt[I + 1];
                }
            }
            return pt1BotRight;
        }
        /// <summary>
        /// Smallest rounded y, then the smallest x among those vertices; the &gt;= test lets a
        /// later vertex with an equal rounded x win.
        /// </summary>
        public object calculateBotLeftPoint(double[] pLinePt)
        {
            var pt1BotLeft = new double[2];
            int precision = 2;

            //get smallest Y value
            var botY = Double.MaxValue;
            var I = default(int);
            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                botY = Math.Min(botY, Math.Round(pLinePt[I + 1], precision));
            }
            //get smallest X from list which have smallest Y
            var X = Double.MaxValue;
            for (I = 0; I <= UBound(pLinePt, 1); I += 2)
            {
                if (botY == Math.Round(pLinePt[I + 1], precision) && X >= Math.Round(pLinePt[I], precision))
                {
                    X = Math.Round(pLinePt[I], precision);
                    pt1BotLeft[0] = pLinePt[I];
                    pt1BotLeft[1] = pLinePt[I + 1];
                }
            }
            return pt1BotLeft;
        }
        /// <summary>
        /// Returns (boxed) true when every vertex of the second outline lies on the first outline's
        /// boundary within 1 unit, stopping at the first vertex that does not. An empty second
        /// outline returns false, because the loop never sets the status.
        /// </summary>
        public object polygonOnPolygon(double[] wBoundingPolygonPoints, double[] wPolygonToCheckPoints)
        {
            double[] wSinglePoint = new double[2];
            int wPointCounter;
            // The point count comes from the element count: 8 elements give 4 points.
            int noOfPoints = Convert.ToInt32(Round(((wBoundingPolygonPoints.GetUpperBound(0) + 1)) / 2.0));
            bool wStatus = default(bool);
            var J = wPolygonToCheckPoints.GetUpperBound(0);
            for (wPointCounter = 0; wPointCounter <= J; wPointCounter += 2)
            {

                wSinglePoint[0] = wPolygonToCheckPoints[wPointCounter];
                wSinglePoint[1] = wPolygonToCheckPoints[wPointCounter + 1];
                wStatus = pointOnPolygon(noOfPoints, wBoundingPolygonPoints, wSinglePoint, 1);
                if (wStatus == false)
                {
                    break;
                }
            }
            return wStatus;
        }
        /// <summary>
        /// Returns (boxed) true when every vertex of the second outline passes pointInPolygon
        /// against the first with tolerance 0.99, stopping at the first failure; empty input
        /// returns false. Only vertices are tested, so an edge of the second outline that leaves
        /// the first between two vertices is not detected.
        /// </summary>
        public object polygonInPolygon(double[] wBoundingPolygonPoints, double[] wPolygonToCheckPoints)
        {
            double[] wSinglePoint = new double[2];
            int wPointCounter;
            int noOfPoints = Convert.ToInt32(Round(((wBoundingPolygonPoints.GetUpperBound(0) + 1)) / 2.0));
            bool wStatus = default(bool);
            var J = wPolygonToCheckPoints.GetUpperBound(0);
            for (wPointCounter = 0; wPointCounter <= J; wPointCounter += 2)
            {

                wSinglePoint[0] = wPolygonToCheckPoints[wPointCounter];
                wSinglePoint[1] = wPolygonToCheckPoints[wPointCounter + 1];
                wStatus = pointInPolygon(noOfPoints, wBoundingPolygonPoints, wSinglePoint, 0.99);
                if (wStatus == false)
                {
                    break;
                }
            }
            return wStatus;
        }
        /// <summary>
        /// Exact test of whether a point lies on a segment. All three arrays are rounded to four
        /// decimals in place. The point must satisfy the line equation exactly and lie within both
        /// the x and y ranges of the segment. For a vertical segment, the point must share its x
        /// and lie strictly between the end y values, so the endpoints themselves are rejected.
        /// </summary>
        public bool poinOnLine(double[] wLineStPtArray, double[] wLineEndPtArray, double[] wPointArray)
        {

            double[] DimensionLinePoints = new double[4];

            double lineSlope;
            bool checkSlope;
            double cSlope;

            wLineStPtArray[0] = (Math.Round(wLineStPtArray[0], 4));
            wLineStPtArray[1] = (Math.Round(wLineStPtArray[1], 4));
            wLineEndPtArray[0] = (Math.Round(wLineEndPtArray[0], 4));
            wLineEndPtArray[1] = (Math.Round(wLineEndPtArray[1], 4));
            wPointArray[0] = (Math.Round(wPointArray[0], 4));
            wPointArray[1] = (Math.Round(wPointArray[1], 4));

            if (wLineEndPtArray[0] - wLineStPtArray[0] != 0)
            {
                lineSlope = (wLineEndPtArray[1] - wLineStPtArray[1]) / (wLineEndPtArray[0] - wLineStPtArray[0]);
                cSlope = (wLineStPtArray[1] - lineSlope * wLineStPtArray[0]);

                // Exact floating equality. Example: line (0,0)-(4,2) and point (2,1) give m 0.5
                // and c 0, so 0.5·2 = 1 and the test passes. Line (0,0)-(3,1) with point (1,
                // 0.3333) fails, because m·1 is 1/3, not 0.3333.
                if (wPointArray[1] == lineSlope * wPointArray[0] + cSlope)
                {
                    checkSlope = true;
                }
                else
                {
                    checkSlope = false;
                }
            }
            else if (wLineStPtArray[0] == wPointArray[0] && ((wPointArray[1] < wLineStPtArray[1] && wPointArray[1] > wLineEndPtArray[1])
                || (wPointArray[1] > wLineStPtArray[1] && wPointArray[1] < wLineEndPtArray[1])))
            {
                checkSlope = true;
            }
            else
                checkSlope = false;

            if (checkSlope == true)
            {
                if ((wPointArray[0] >= wLineStPtArray[0] & wPointArray[0] <= wLineEndPtArray[0])
                 || (wPointArray[0] <= wLineStPtArray[0] & wPointArray[0] >= wLineEndPtArray[0]))
                {
                    checkSlope = true;
                }
                else
                    checkSlope = false;

                if (checkSlope == true)
                {
                    if ((wPointArray[1] >= wLineStPtArray[1] & wPointArray[1] <= wLineEndPtArray[1])
                     || (wPointArray[1] <= wLineStPtArray[1] & wPointArray[1] >= wLineEndPtArray[1]))
                    {
                        checkSlope = true;
                    }
                    else
                        checkSlope = false;
                }

            }

            return checkSlope;

        }
        /// <summary>
        /// Returns the slope from start to end rounded to four decimals, or 32767 when the x extent
        /// is 0.9 or less. Unlike SlopeOfLine, it does not modify its inputs. Example:
        /// (0,0)-(0.5,10) gives 32767, and (0,0)-(2,1) gives 0.5.
        /// </summary>
        public double slopeOfStraightLine(double[] wStartPt, double[] wEndPt)
        {

            double pLineSlope;
            if (Math.Abs(wEndPt[0] - wStartPt[0]) > 0.9)
            {
                pLineSlope = (wEndPt[1] - wStartPt[1]) / (wEndPt[0] - wStartPt[0]);
                pLineSlope = (Math.Round(pLineSlope, 4));
            }
            else
            {
                pLineSlope = 32767;
            }

            return pLineSlope;

        }
        /// <summary>
        /// Returns the segment as [x1, y1, x2, y2] with the left end first, or the lower end first
        /// for a vertical segment. It works on rounded copies, so the inputs stay unchanged. The
        /// vertical test uses the rounded values, while the left-or-right choice compares the
        /// original unrounded x values.
        /// </summary>
        public double[] sortDimensionLinePoints(double[] wDimLineStPtArray, double[] wDimLineEndPtArray)
        {

            double[] DimensionLinePoints = new double[4];

            double[] dimLineTempStPt = new double[2];
            double[] dimLineTempEndPt = new double[2];

            double[] wDimLineStPt = new double[2];
            double[] wDimLineEndPt = new double[2];

            Array.Copy(wDimLineStPtArray, wDimLineStPt, 2);
            Array.Copy(wDimLineEndPtArray, wDimLineEndPt, 2);

            wDimLineStPt[0] = (Math.Round(wDimLineStPt[0], 4));
            wDimLineStPt[1] = (Math.Round(wDimLineStPt[1], 4));
            wDimLineEndPt[0] = (Math.Round(wDimLineEndPt[0], 4));
            wDimLineEndPt[1] = (Math.Round(wDimLineEndPt[1], 4));

            if (wDimLineStPt[0] == wDimLineEndPt[0])
            {
                if (wDimLineStPt[1] < wDimLineEndPt[1])
                {
                    dimLineTempStPt[0] = wDimLineStPt[0];
                    dimLineTempStPt[1] = wDimLineStPt[1];
                    dimLineTempEndPt[0] = wDimLineEndPt[0];
                    dimLineTempEndPt[1] = wDimLineEndPt[1];
                }
                else
                {
                    dimLineTempStPt[0] = wDimLineEndPt[0];
                    dimLineTempStPt[1] = wDimLineEndPt[1];
                    dimLineTempEndPt[0] = wDimLineStPt[0];
                    dimLineTempEndPt[1] = wDimLineStPt[1];
                }
            }
            else if (wDimLineStPtArray[0] < wDimLineEndPtArray[0])
            {

                dimLineTempStPt[0] = wDimLineStPt[0];
                dimLineTempStPt[1] = wDimLineStPt[1];
                dimLineTempEndPt[0] = wDimLineEndPt[0];
                dimLineTempEndPt[1] = wDimLineEndPt[1];
            }
            else
            {
                dimLineTempStPt[0] = wDimLineEndPt[0];
                dimLineTempStPt[1] = wDimLineEndPt[1];
                dimLineTempEndPt[0] = wDimLineStPt[0];
                dimLineTempEndPt[1] = wDimLineStPt[1];

            }

            DimensionLinePoints[0] = dimLineTempStPt[0];
            DimensionLinePoints[1] = dimLineTempStPt[1];
            DimensionLinePoints[2] = dimLineTempEndPt[0];
            DimensionLinePoints[3] = dimLineTempEndPt[1];

            return DimensionLinePoints;
        }
        /// <summary>
        /// Decides whether two segments are parallel by comparing their direction angles, in whole
        /// degrees, within wTolerance (default 3). Each line is first copied and sorted left to
        /// right, so endpoint order does not matter and the inputs are not modified.
        /// </summary>
        public bool checkLinesParallel(double[] wTmpLine1StPt, double[] wTmpLine1EndPt, double[] wTmpLine2StPt, double[] wTmpLine2EndPt, double wTolerance = 3)
        {
            double slopeLine1;
            double slopeLine2;
            bool checkSlope;
            double tmpTheta1, tmpTheta2;
            short Col_Status, NewCol_Status;
            double[] wslabLine1StPt;
            double[] wslabLine1EndPt;
            double[] sLine1StPt = new double[2];
            double[] sLine1EndPt = new double[2];
            double[] tmpLine2StPt = new double[2];
            double[] tmpLine2EndPt = new double[2];

            Array.Copy(wTmpLine1StPt, sLine1StPt, 2);
            Array.Copy(wTmpLine1EndPt, sLine1EndPt, 2);
            Array.Copy(wTmpLine2StPt, tmpLine2StPt, 2);
            Array.Copy(wTmpLine2EndPt, tmpLine2EndPt, 2);

            wslabLine1StPt = sortDimensionLinePoints(sLine1StPt, sLine1EndPt);

            sLine1StPt[0] = wslabLine1StPt[0];
            sLine1StPt[1] = wslabLine1StPt[1];
            sLine1EndPt[0] = wslabLine1StPt[2];
            sLine1EndPt[1] = wslabLine1StPt[3];


            wslabLine1EndPt = sortDimensionLinePoints(tmpLine2StPt, tmpLine2EndPt);

            tmpLine2StPt[0] = wslabLine1EndPt[0];
            tmpLine2StPt[1] = wslabLine1EndPt[1];
            tmpLine2EndPt[0] = wslabLine1EndPt[2];
            tmpLine2EndPt[1] = wslabLine1EndPt[3];

            // slopeOfStraightLine returns 32767 for near-vertical lines; Atan of 32767 is about
            // 89.998°, which rounds to 90 below.
            slopeLine1 = slopeOfStraightLine(sLine1StPt, sLine1EndPt);
            slopeLine2 = slopeOfStraightLine(tmpLine2StPt, tmpLine2EndPt);
            if (slopeLine1 == 2147483647)
            {
                tmpTheta1 = PI / 2;
            }
            else
            {
                tmpTheta1 = Atan(slopeLine1);
            }
            if (slopeLine2 == 2147483647)
            {
                tmpTheta2 = PI / 2;
            }
            else
            {
                tmpTheta2 = Atan(slopeLine2);
            }

            // Angles become whole degrees in [−90, 90]. Example: slopes 1 and 1.05 give 45° and
            // 46°, a difference of 1, so at the default tolerance the lines are parallel.
            tmpTheta1 = Math.Round(tmpTheta1 * 180 / PI);
            tmpTheta2 = Math.Round(tmpTheta2 * 180 / PI);

            // Angles are split into a positive group and a non-positive group, and only lines in
            // the same group are compared. So 89° and −89° are not reported parallel, and neither
            // are 1° and −1°.
            if (tmpTheta1 > 0)
            {
                Col_Status = 1;
            }
            else
            {
                Col_Status = 0;
            }
            if (tmpTheta2 > 0)
            {
                NewCol_Status = 1;
            }
            else
            {
                NewCol_Status = 0;
            }
            if (Col_Status == NewCol_Status)
            {
                tmpTheta1 = Math.Abs(tmpTheta1);
                tmpTheta2 = Math.Abs(tmpTheta2);
                if (Math.Abs(tmpTheta1 - tmpTheta2) < wTolerance)
                {
                    checkSlope = true;
                }
                else
                {
                    checkSlope = false;
                }
            }
            else
                checkSlope = false;

            return checkSlope;

        }
        /// <summary>
        /// Tests whether a point lies on a segment within wErrorValue, first against the infinite
        /// line and then against the segment's extent. All three arrays are rounded to four
        /// decimals in place. The intersection and point-in-polygon routines use it to confirm
        /// candidate points.
        /// </summary>
        public bool pointOnLineSegment(double[] wLineStPtArray, double[] wLineEndPtArray, double[] wPointArray, double wErrorValue = 1)
        {

            double[] DimensionLinePoints = new double[4];

            double lineSlope;
            bool checkSlope = default(bool);
            double cSlope;

            wLineStPtArray[0] = Math.Round(wLineStPtArray[0], 4);
            wLineStPtArray[1] = Math.Round(wLineStPtArray[1], 4);
            wLineEndPtArray[0] = Math.Round(wLineEndPtArray[0], 4);
            wLineEndPtArray[1] = Math.Round(wLineEndPtArray[1], 4);
            wPointArray[0] = Math.Round(wPointArray[0], 4);
            wPointArray[1] = Math.Round(wPointArray[1], 4);

            double LineLength = Conversions.ToDouble(lengthOfStraightLine(wLineStPtArray, wLineEndPtArray));
            // For a segment longer than 1 unit with an x extent of at least 1, the vertical
            // distance from the point to the line must be within wErrorValue. With a smaller x
            // extent the segment counts as vertical, and the point's x must be within 1 of it,
            // whatever wErrorValue is.
            if (LineLength > 1)
            {
                if (Math.Abs(wLineEndPtArray[0] - wLineStPtArray[0]) >= 1)
                {
                    {
                        lineSlope = (wLineEndPtArray[1] - wLineStPtArray[1]) / (wLineEndPtArray[0] - wLineStPtArray[0]);
                        cSlope = wLineStPtArray[1] - lineSlope * wLineStPtArray[0];

                        if (Math.Abs(wPointArray[1] - (lineSlope * wPointArray[0] + cSlope)) <= wErrorValue)
                        {
                            checkSlope = true;
                        }
                        else
                        {
                            checkSlope = false;
                        }
                    }
                }
                else if (Math.Abs(wLineStPtArray[0] - wPointArray[0]) < 1)
                {
                    checkSlope = true;
                }
            }
            else
            {
                // Segments of length 1 or less: an exactly vertical one needs an exact x match,
                // and otherwise the vertical residual is tested as above.
                if (wLineStPtArray[0] == wLineEndPtArray[0])
                {
                    if (wLineStPtArray[0] == wPointArray[0])
                    {
                        checkSlope = true;
                    }
                }
                else
                {
                    lineSlope = (wLineEndPtArray[1] - wLineStPtArray[1]) / (wLineEndPtArray[0] - wLineStPtArray[0]);
                    cSlope = wLineStPtArray[1] - lineSlope * wLineStPtArray[0];

                    if (Math.Abs(wPointArray[1] - (lineSlope * wPointArray[0] + cSlope)) <= wErrorValue)
                    {
                        checkSlope = true;
                    }
                    else
                    {
                        checkSlope = false;
                    }
                }
            }

            // Extent check by the triangle inequality: start-to-point plus point-to-end equals the
            // segment length only for points between the ends. Example: segment (0,0)-(10,0),
            // tolerance 1: point (5, 0.5) gives 5.025 + 5.025 − 10 = 0.05 and is accepted; point
            // (12,0) gives 12 + 2 − 10 = 4 and is rejected.
            if (checkSlope)
            {
                double startToIntersection = Conversions.ToDouble(lengthOfStraightLine(wLineStPtArray, wPointArray));
                double endToIntersection = Conversions.ToDouble(lengthOfStraightLine(wLineEndPtArray, wPointArray));
                LineLength = Conversions.ToDouble(lengthOfStraightLine(wLineStPtArray, wLineEndPtArray));
                if (Math.Abs((startToIntersection + endToIntersection) - LineLength) <= wErrorValue)
                {
                    checkSlope = true;
                }
                else
                {
                    checkSlope = false;
                }

                // A point within wErrorValue of either endpoint is accepted even when the sum test
                // fails, so hits near an end are kept.
                if ((!checkSlope) && (startToIntersection <= wErrorValue || endToIntersection <= wErrorValue))
                {
                    checkSlope = true;
                }

            }
            return checkSlope;

        }
        /// <summary>
        /// Returns the distance from the point to the foot of its perpendicular on the infinite
        /// line. calIntersectionOfTwoLines rounds the line arrays in place. Example: point (3,5)
        /// and line (0,0)-(10,0) give the foot (3,0) and a distance of 5.
        /// </summary>
        public double perpedicularDistFromPtToLine(double[] wPoint, double[] wLineStPt, double[] wLineEndPt)
        {
            double[] wIntPt = perpendicularFromPointToLine(wPoint, wLineStPt, wLineEndPt);
            return Conversions.ToDouble(lengthOfStraightLine(wIntPt, wPoint));
        }
        /// <summary>
        /// Finds the foot of the perpendicular by building a 20-unit segment through the point at
        /// 90° to the line's direction. It then intersects the two infinite lines with
        /// calIntersectionOfTwoLines, which returns a two-element [x, y].
        /// </summary>
        public double[] perpendicularFromPointToLine(double[] wPoint, double[] wLineStPt, double[] wLineEndPt)
        {

            double aLine1;
            double theta1;
            double[] wLinePt1 = new double[2] { 0, 0 };
            double[] wLinePt2 = new double[2] { 0, 0 };


            aLine1 = angleOfLineWRTXAxis(wLineStPt, wLineEndPt);
            aLine1 = aLine1 * PI / 180;
            // Example: a horizontal line has direction 0°, so the helper runs from (x, y − 10) to
            // (x, y + 10). After four-decimal rounding it is exactly vertical and meets the line
            // at (x, line y).
            theta1 = PI / 2 + aLine1;

            wLinePt1[0] = wPoint[0] - 10 * Cos(theta1);
            wLinePt1[1] = wPoint[1] - 10 * Sin(theta1);
            wLinePt2[0] = wPoint[0] + 10 * Cos(theta1);
            wLinePt2[1] = wPoint[1] + 10 * Sin(theta1);

            return calIntersectionOfTwoLines(wLinePt1, wLinePt2, wLineStPt, wLineEndPt);

        }
        /// <summary>
        /// Tighter variant of pointOnLineSegment. The residual from the line must be at most 0.003,
        /// a fixed value, and a vertical segment needs the point within 0.001 in x. The extent test
        /// then uses wErrorValue (default 0.001), with no fallback for points near an endpoint. All
        /// three arrays are rounded to four decimals in place.
        /// </summary>
        public bool pointOnLineSegmentM(double[] wLineStPtArray, double[] wLineEndPtArray, double[] wPointArray, double wErrorValue = 0.001)
        {

            double[] DimensionLinePoints = new double[4];

            double lineSlope;
            bool checkSlope = default(bool);
            double cSlope;

            wLineStPtArray[0] = (Math.Round(wLineStPtArray[0], 4));
            wLineStPtArray[1] = (Math.Round(wLineStPtArray[1], 4));
            wLineEndPtArray[0] = (Math.Round(wLineEndPtArray[0], 4));
            wLineEndPtArray[1] = (Math.Round(wLineEndPtArray[1], 4));
            wPointArray[0] = (Math.Round(wPointArray[0], 4));
            wPointArray[1] = (Math.Round(wPointArray[1], 4));

            if (wLineEndPtArray[0] - wLineStPtArray[0] != 0)
            {
                lineSlope = (wLineEndPtArray[1] - wLineStPtArray[1]) / (wLineEndPtArray[0] - wLineStPtArray[0]);
                cSlope = (wLineStPtArray[1] - lineSlope * wLineStPtArray[0]);

                if (Math.Abs(wPointArray[1] - (lineSlope * wPointArray[0] + cSlope)) <= 0.003)
                {
                    checkSlope = true;
                }
                else
                {
                    checkSlope = false;
                }
            }
            else if ((Math.Abs(wLineStPtArray[0] - wPointArray[0]) < 0.001))
            {
                checkSlope = true;
            }

            if (checkSlope)
            {
                double startToIntersection = Conversions.ToDouble(lengthOfStraightLine(wLineStPtArray, wPointArray));
                double midToEnd;
                double endToIntersection = Conversions.ToDouble(lengthOfStraightLine(wLineEndPtArray, wPointArray));
                midToEnd = Conversions.ToDouble(lengthOfStraightLine(wLineStPtArray, wLineEndPtArray));
                if (Math.Abs((startToIntersection + endToIntersection) - midToEnd) <= wErrorValue)
                {
                    checkSlope = true;
                }
                else
                {
                    checkSlope = false;
                }
            }
            return checkSlope;

        }
        public object lengthOfStraightLine(double[] wLineStPt, double[] wLineEndPt)
        {
            return Math.Sqrt(Math.Pow(wLineStPt[0] - wLineEndPt[0], 2) + Math.Pow(wLineStPt[1] - wLineEndPt[1], 2));
        }
        /// <summary>
        /// Returns the signed angle in radians between two lines from atan((m1 − m2)/(1 + m1·m2)),
        /// in the range (−π/2, π/2]. Exactly vertical lines get the marker slope 32767 and are
        /// handled by atan(1/m) of the other line's slope. The result is boxed as object.
        /// </summary>
        public object angleBetweenTwoLinesNew(double[] wFirtsLineStPtArray, double[] wFirstLineEndPtArray, double[] wSecondLineStPtArray, double[] wSecondLineEndPtArray)
        {

            double Theta;
            double slopeOne;
            double slopeTwo;
            if (wFirtsLineStPtArray[0] - wFirstLineEndPtArray[0] != 0)
            {
                slopeOne = (wFirtsLineStPtArray[1] - wFirstLineEndPtArray[1]) / (wFirtsLineStPtArray[0] - wFirstLineEndPtArray[0]);
            }
            else
            {
                slopeOne = 32767;
            }

            if (wSecondLineStPtArray[0] - wSecondLineEndPtArray[0] != 0)
            {
                slopeTwo = (wSecondLineStPtArray[1] - wSecondLineEndPtArray[1]) / (wSecondLineStPtArray[0] - wSecondLineEndPtArray[0]);
            }
            else
            {
                slopeTwo = 32767;
            }

            // Example: a vertical first line and a second slope of 1 give atan(1) = π/4; two
            // vertical lines give atan(1/32767), close to 0.
            if (slopeOne == 32767)
            {
                Theta = Atan(1 / slopeTwo);

            }
            else if (slopeTwo == 32767)
            {
                Theta = Atan(1 / slopeOne);

            }
            else if (1 + slopeOne * slopeTwo != 0)
            {
                // Example: slopes 1 and 0 give atan(1/1) = π/4, while slopes 0 and 1 give −π/4.
                Theta = (Atan((slopeOne - slopeTwo) / (1 + slopeOne * slopeTwo)));
            }
            else
            {
                // Perpendicular lines make the denominator zero, so the angle is set to π/2
                // directly.
                Theta = PI / 2;
            }
            return Theta;

        }
        /// <summary>
        /// Returns whichever endpoint array is nearer to the given point, as that same array
        /// instance rather than a copy; on a tie the end point is returned.
        /// </summary>
        public object FindNearestPoint(double[] wIntersactionpt, double[] wLineOneStPt, double[] wLineOneEndPt)
        {

            double dist1;
            double[] tmpPt = new double[2];
            dist1 = Conversions.ToDouble(lengthOfStraightLine(wIntersactionpt, wLineOneStPt));

            if (Conversions.ToDouble(lengthOfStraightLine(wIntersactionpt, wLineOneEndPt)) > dist1)
            {
                tmpPt = wLineOneStPt;
            }
            else
            {
                tmpPt = wLineOneEndPt;
            }

            return tmpPt;

        }
        /// <summary>
        /// Returns, in degrees, the direction of the bisector of the angle where the two lines
        /// meet, pointing into the triangle formed by the apex and the far end of each line. The
        /// apex comes from calIntersectionOfTwoLines, which rounds the caller's line arrays in
        /// place. Each line's direction is measured from the apex toward its endpoint farther from
        /// the apex.
        /// </summary>
        public double angleBisectorForTriangle(double[] wLineOneStPt, double[] wLineOneEndPt, double[] wLineTwoStPt, double[] wLineTwoEndPt)
        {

            double[] tmppt = new double[2];
            double[] newtmpPt = new double[2];
            double Ang;
            double alpha, line1Angle, line2Angle, smallLineAngle, BigLineAngle;
            double defLength = 5;
            short squareLength;
            double[] newtmpPt3 = new double[2];
            double[] tmpPt = new double[6];

            tmppt = calIntersectionOfTwoLines(wLineOneStPt, wLineOneEndPt, wLineTwoStPt, wLineTwoEndPt);
            tmppt[0] = Math.Round(tmppt[0], 4);
            tmppt[1] = Math.Round(tmppt[1], 4);

            // FindNearestPoint returns one of the arrays itself, so the 1-unit comparison tells
            // whether the nearer end is the start. That end is replaced locally by the apex, and
            // the other end becomes a triangle vertex.
            newtmpPt = (double[])FindNearestPoint(tmppt, wLineOneStPt, wLineOneEndPt);

            if (Math.Abs(wLineOneStPt[0] - newtmpPt[0]) < 1 && Math.Abs(wLineOneStPt[1] - newtmpPt[1]) < 1)
            {
                wLineOneStPt = tmppt;
                tmpPt[0] = wLineOneEndPt[0];
                tmpPt[1] = wLineOneEndPt[1];
                line1Angle = angleOfLineWRTXAxis(wLineOneStPt, wLineOneEndPt);
            }
            else
            {
                wLineOneEndPt = tmppt;
                tmpPt[0] = wLineOneStPt[0];
                tmpPt[1] = wLineOneStPt[1];
                line1Angle = angleOfLineWRTXAxis(wLineOneEndPt, wLineOneStPt);
            }
            line1Angle = Math.Round(line1Angle, 2);

            newtmpPt = (double[])FindNearestPoint(tmppt, wLineTwoStPt, wLineTwoEndPt);
            if (Math.Abs(wLineTwoStPt[0] - newtmpPt[0]) < 1 && Math.Abs(wLineTwoStPt[1] - newtmpPt[1]) < 1)
            {
                wLineTwoStPt = tmppt;
                tmpPt[2] = wLineTwoEndPt[0];
                tmpPt[3] = wLineTwoEndPt[1];
                line2Angle = angleOfLineWRTXAxis(wLineTwoStPt, wLineTwoEndPt);
            }
            else
            {
                wLineTwoEndPt = tmppt;
                tmpPt[2] = wLineTwoStPt[0];
                tmpPt[3] = wLineTwoStPt[1];
                line2Angle = angleOfLineWRTXAxis(wLineTwoEndPt, wLineTwoStPt);
            }
            tmpPt[4] = tmppt[0];
            tmpPt[5] = tmppt[1];
            line2Angle = Math.Round(line2Angle, 2);

            // The spread is taken before any 360° values are folded to 0.
            alpha = Math.Abs(line1Angle - line2Angle);
            double LeftLength = defLength;

            // Directions within 1° of 360 are treated as 0.
            if (Math.Abs(line1Angle - 360) < 1)
            {
                line1Angle = 0;
            }
            if (Math.Abs(line2Angle - 360) < 1)
            {
                line2Angle = 0;
            }
            smallLineAngle = Math.Min(line1Angle, line2Angle);
            BigLineAngle = Math.Max(line1Angle, line2Angle);
            if (Math.Abs(BigLineAngle - 360) < 1)
            {
                BigLineAngle = 0;
            }
            // The bisector is the smaller direction plus half the spread. Example: lines from apex
            // (0,0) toward (10,0) and (0,10) give 0° and 90°, a spread of 90, so the result is
            // 45°.
            if (smallLineAngle < BigLineAngle)
            {
                Ang = smallLineAngle + alpha / 2;
            }
            else
            {
                Ang = BigLineAngle + alpha / 2;
            }



            // A test point 5 units from the apex along the bisector should fall inside the
            // triangle [far end 1, far end 2, apex]. If it does not, the bisector points away from
            // the angle and is turned by 180°.
            newtmpPt3 = new double[2];
            newtmpPt3[0] = tmppt[0] + LeftLength * Cos(Ang * PI / 180);
            newtmpPt3[1] = tmppt[1] + LeftLength * Sin(Ang * PI / 180);
            squareLength = Convert.ToInt16(Math.Round(tmpPt.Length / 2.0));
            if (!pointInPolygon(squareLength, tmpPt, newtmpPt3, 0.99))
            {
                Ang += 180;
                LeftLength = defLength;
                newtmpPt3 = new double[2];
                newtmpPt3[0] = tmppt[0] + LeftLength * Cos(Ang * PI / 180);
                newtmpPt3[1] = tmppt[1] + LeftLength * Sin(Ang * PI / 180);
                squareLength = Convert.ToInt16(Math.Round(tmpPt.Length / 2.0));
                pointInPolygon(squareLength, tmpPt, newtmpPt3, 0.99);
            }
            return Ang;

        }
        /// <summary>
        /// Returns the direction of the line from start to end in radians via Atan2, in (−π, π]; a
        /// zero-length line returns 0.
        /// </summary>
        public double OAngleOfLineWRTXAxis(double[] wLineStPtArray, double[] wLineEndPtArray)
        {

            double xo = wLineEndPtArray[0] - wLineStPtArray[0];
            double yo = wLineEndPtArray[1] - wLineStPtArray[1];
            double oA;
            if (xo == 0 && yo == 0)
            {
                oA = 0;
            }
            else
            {
                oA = Math.Atan2(yo, xo);
            }
            return oA;

        }
        /// <summary>
        /// Returns the direction of the line from start to end in degrees, from 0 to 360, built
        /// from Atan of dy/dx and the signs of dx and dy. The deltas are rounded to three decimals
        /// first. A zero-length line gives 0/0, so the result is NaN.
        /// </summary>
        public double angleOfLineWRTXAxis(double[] wLineStPtArray, double[] wLineEndPtArray)
        {

            double xo = Math.Round(wLineEndPtArray[0] - wLineStPtArray[0], 3);
            double yo = Math.Round(wLineEndPtArray[1] - wLineStPtArray[1], 3);

            // Dividing by a zero dx gives ±infinity, and Atan of that is ±π/2, so vertical lines
            // still map to 90° or 270°.
            double oA = Math.Atan(yo / xo);

            // The first matching sign test wins. Examples: (1,1) gives 45°, (−1,1) gives 135°,
            // (−1,−1) gives 225°, (1,−1) gives 315° and (0,−5) gives 270°.
            if (xo >= 0 && yo >= 0)
            {
                oA = Math.Abs(oA * 180 / PI);

            }
            else if (xo <= 0 && yo >= 0)
            {
                oA = 180 - Math.Abs(oA * 180 / PI);

            }
            else if (xo <= 0 && yo <= 0)
            {

                oA = 180 + Math.Abs(oA * 180 / PI);
            }
            else if (xo >= 0 && yo <= 0)
            {

                oA = 360 - Math.Abs(oA * 180 / PI);
            }

            return oA;

        } 
        #endregion

        #region " Old code "
        /// <summary>
        /// Both vectors start at B, so together with CrossProductLength this supplies the cosine
        /// and sine parts of the angle at B used by GetAngle.
        /// </summary>
        private float DotProduct(float Ax, float Ay, float Bx, float By, float Cx, float Cy)
        { // get the dot product of AB BC

            float ABx = Ax - Bx;

            float returnresult;

            float ABy = Ay - By;
            float BCx = Cx - Bx;
            float BCy = Cy - By;

            returnresult = ABx * BCx + ABy * BCy;
            return returnresult;

        }
        /// <summary>
        /// Returns the z component of the 2D cross product of B→A and B→C. It is positive when C
        /// lies counter-clockwise of A around B in a y-up system.
        /// </summary>
        public float CrossProductLength(float Ax, float Ay, float Bx, float By, float Cx, float Cy)
        {
            float BAx = Ax - Bx;

            float returnresult;
            float BAy = Ay - By;
            float BCx = Cx - Bx;
            float BCy = Cy - By;

            returnresult = BAx * BCy - BAy * BCx;
            return returnresult;
        }
        /// <summary>
        /// Four-quadrant arctangent in float, returning radians in [−π, π]. It takes
        /// |atan(opp/adj)|, reflects it for a negative adj and negates it for a negative opp. An
        /// adj below 0.0001 in magnitude gives ±π/2 following the sign of opp. Example: opp 1 and
        /// adj −1 give π − π/4 = 3π/4.
        /// </summary>
        public float ATan2(float opp, float adj)
        {

            float returnresult;

            // 90 deg constant
            if (Math.Abs(adj) < 0.0001)
            {
                returnresult = 1.5707964f;
            }
            else
            {
                returnresult = (float)Math.Abs(Atan((double)(opp / adj)));
            }
            // quadrant 2 & 3
            if ((adj) < 0)
                returnresult = (float)(PI - returnresult);

            // quadrant 3 & 4
            if ((opp) < 0)
                returnresult = -returnresult;

            return returnresult;


        }
        /// <summary>
        /// Returns the signed angle at vertex B from B→A to B→C in radians, using the cross product
        /// as the opposite side and the dot product as the adjacent side. Example: A (1,0), B
        /// (0,0), C (0,1) give dot 0 and cross 1, so π/2; swapping A and C gives −π/2.
        /// </summary>
        public float GetAngle(float Ax, float Ay, float Bx, float By, float Cx, float Cy)
        {

            float returnresult;

            float dotP;
            float crossP;

            dotP = DotProduct(Ax, Ay, Bx, By, Cx, Cy);

            crossP = CrossProductLength(Ax, Ay, Bx, By, Cx, Cy);

            returnresult = ATan2(crossP, dotP);
            return returnresult;
        }
        /// <summary>
        /// Midpoint of the segment as a new two-element array.
        /// </summary>
        public double[] CalculateCenterOfLine(double[] wLineStPt, double[] wLineEndPt)
        {
            double[] rDouble = default(double[]);

            rDouble = new double[2] { (wLineStPt[0] + wLineEndPt[0]) / 2, (wLineStPt[1] + wLineEndPt[1]) / 2 };

            return rDouble;
        }
        /// <summary>
        /// Returns the given centroid if pointInPolygon (tolerance 0.99) places it inside the
        /// outline. Otherwise it tries the centroids of triangles formed by consecutive vertex
        /// triples and returns the first one found inside. If none is inside, the last triangle's
        /// centroid is returned. Outlines with fewer than three points return the input unchanged.
        /// </summary>
        public double[] SetCentroids(double[] v_daCentroid, double[] v_Points)
        {
            double[] v_tempPts = new double[6];
            if (!pointInPolygon(Convert.ToInt32(Round(v_Points.Length / 2.0)), v_Points, v_daCentroid, 0.99))
            {
                var I = default(int);
                // Triples do not wrap: 5 vertices (10 elements) give I = 0, 2, 4, which are
                // vertices 0-1-2, 1-2-3 and 2-3-4.
                for (I = 0; I <= v_Points.Length - 6; I += 2)
                {
                    v_tempPts[0] = v_Points[I];
                    v_tempPts[1] = v_Points[I + 1];
                    v_tempPts[2] = v_Points[I + 2];
                    v_tempPts[3] = v_Points[I + 3];
                    v_tempPts[4] = v_Points[I + 4];
                    v_tempPts[5] = v_Points[I + 5];
                    v_daCentroid = calculateCentroidOfPolygon(v_tempPts);
                    if (pointInPolygon(Convert.ToInt32(Round(v_Points.Length / 2.0)), v_Points, v_daCentroid, 0.99))
                    {
                        return v_daCentroid;
                    }
                }
            }
            return v_daCentroid;
        }
        /// <summary>
        /// Checks whether two PointF outlines have the same vertices in the same cyclic order,
        /// allowing a different starting vertex and a per-coordinate tolerance. It locates poly2's
        /// first vertex in poly1, then walks both lists forward together, wrapping poly1's index at
        /// its end.
        /// </summary>
        public static bool AreTwoPolygonsIdentical(List<PointF> poly1, List<PointF> poly2, double dTolerance = 2)
        {

            double x = default(double), y = default(double);
            double? index = default(double?);

            bool blnReturn = true;

            // Different counts return false at once. Two empty lists pass this test and then throw
            // ArgumentOutOfRangeException when poly2[0] is read.
            if (poly1.Count != poly2.Count)
            {
                return false;
            }

            index = null;

            // Find beginning point of second polygon

            x = poly2[0].X;
            y = poly2[0].Y;

            // The first poly1 vertex within dTolerance of poly2[0] on both axes fixes the
            // alignment. Later candidates are not tried, so a near but wrong first match ends in
            // false.
            for (var I = 0; I <= poly1.Count - 1; I++)
            {
                if (Math.Abs(x - poly1[I].X) < dTolerance && Math.Abs(y - poly1[I].Y) < dTolerance)
                {
                    index = I;
                    break;
                }
            }

            if (!(index == null))
            {
                // Test that each point matches
                var J = default(int);
                // A coordinate differing by more than dTolerance ends the walk with false. Both
                // lists advance in the same direction, so a non-symmetric outline listed in
                // reverse order fails. Example: square A B C D against C D A B aligns at index 2
                // and then matches C, D, A and B.
                for (J = 0; J <= poly2.Count - 1; J++)
                {
                    if (Math.Abs(poly2[J].X - poly1[Convert.ToInt32(Round((double)index))].X) > dTolerance
                        || Math.Abs(poly2[J].Y - poly1[Convert.ToInt32(Round((double)index))].Y) > dTolerance)
                    {
                        blnReturn = false;
                        break;
                    }



                    // Increment and wrap if needed

                    if (index >= poly1.Count - 1)
                    {
                        index = 0;
                    }
                    else
                    {
                        index = index + 1;
                    }
                }
            }
            else
            {
                blnReturn = false;
            }

            return blnReturn;
        }
        /// <summary>
        /// Returns the unsigned shoelace area. Each vertex is paired with the previous one, the
        /// first wrapping to the last, and the absolute value of half the sum is returned, so
        /// vertex order does not matter. An empty list gives 0. Example: the unit square gives a
        /// sum of ±2, so the area is 1.
        /// </summary>
        public static double calculateAreaOfPolygon(List<PointF> PtXy)
        {
            int j;
            var M = PtXy.Count;
            double areaXY = 0;
            for (var I = 0; I <= M - 1; I++)
            {
                j = I - 1;
                if (j == -1) { j = M - 1; }
                areaXY = areaXY + PtXy[j].X * PtXy[I].Y - PtXy[I].X * PtXy[j].Y;
            }

            return Math.Abs(areaXY / 2);
        }
        /// <summary>
        /// Rotates every point of the flat array by BetaAngle degrees about the array's first
        /// point, which therefore stays in place. The result is a new array of the same length. An
        /// odd length throws IndexOutOfRangeException at the last x.
        /// </summary>
        public double[] RotatePolygonPoints(float BetaAngle, double[] Points)
        {
            double[] retNodes;
            double[] retPt = new double[2];

            retNodes = new double[Points.Length - 1 - 0 + 1];

            var I = default(int);
            for (I = 0; I <= Points.Length - 1; I += 2)
            {
                retPt = RotatePoint(BetaAngle, new double[2] { Points[0], Points[1] }, new double[2] { Points[I], Points[I + 1] });
                retNodes[I] = retPt[0];
                retNodes[I + 1] = retPt[1];
            }

            return retNodes;
        }
        /// <summary>
        /// Same rotation, but about an explicit centre point.
        /// </summary>
        public double[] RotatePolygonPoints(float BetaAngle, double[] CenterPoint, double[] Points)
        {
            double[] retNodes;
            double[] retPt = new double[2];

            retNodes = new double[Points.Length - 1 - 0 + 1];
            var I = default(int);
            for (I = 0; I <= Points.Length - 1; I += 2)
            {
                retPt = RotatePoint(BetaAngle, CenterPoint, new double[2] { Points[I], Points[I + 1] });
                retNodes[I] = retPt[0];
                retNodes[I + 1] = retPt[1];
            }

            return retNodes;
        }
        /// <summary>
        /// Rotates Ptin by RAngle degrees, counter-clockwise in a y-up system, about PTRef. It uses
        /// a 3×3 homogeneous matrix applied to the row vector [x, y, 1]. The matrix and input point
        /// are held as float, so results carry about seven significant digits.
        /// </summary>
        public double[] RotatePoint(float RAngle, double[] PTRef, double[] Ptin)
        {
            float[,] MatRot = new float[4, 4];
            float[,] Matint = new float[2, 4];
            double[] Matout = new double[2];
            int J;
            Matout[0] = 0;
            Matout[1] = 0;

            RAngle = (float)(RAngle * PI / 180);

            MatRot[0, 0] = (float)Cos(RAngle);
            MatRot[0, 1] = (float)Sin(RAngle);
            MatRot[0, 2] = 0;

            MatRot[1, 0] = (float)-Sin(RAngle);
            MatRot[1, 1] = (float)Cos(RAngle);
            MatRot[1, 2] = 0;

            // Translation row: combined with the rotation rows it gives x' = px + (x − px)·cos −
            // (y − py)·sin and y' = py + (x − px)·sin + (y − py)·cos.
            MatRot[2, 0] = (float)((1 - Cos(RAngle)) * PTRef[0] + PTRef[1] * Sin(RAngle));
            MatRot[2, 1] = (float)((1 - Cos(RAngle)) * PTRef[1] - PTRef[0] * Sin(RAngle));
            MatRot[2, 2] = 1;

            Matint[0, 0] = (float)(Ptin[0]);
            Matint[0, 1] = (float)(Ptin[1]);
            Matint[0, 2] = 1;

            // Multiplies the row vector by the matrix, for columns 0 and 1 only. Example: rotating
            // (1,0) about (0,0) by 90° gives about (0, 1).
            for (J = 0; J <= 2; J++)
            {
                Matout[0] += Matint[0, J] * MatRot[J, 0];
                Matout[1] += Matint[0, J] * MatRot[J, 1];
            }

            return Matout;

        }
        /// <summary>
        /// Treats two segments as collinear when they are parallel within wTolerance degrees and
        /// the segment joining their two farthest-apart endpoints is also parallel to one of them.
        /// The inputs are not modified, because checkLinesParallel works on copies.
        /// </summary>
        public bool checkLinesCollinear(double[] wLine1StPt, double[] wLine1EndPt, double[] wLine2StPt, double[] wLine2EndPt, double wTolerance = 1)
        {

            bool tempcheckLinesCollinear;
            double[] dist = new double[4];
            double maxDist;
            double[] newLine1StPt = new double[2] { 0, 0 }, newLine1EndPt = new double[2] { 0, 0 };

            maxDist = 0;
            short maxOccur = default(short);
            tempcheckLinesCollinear = false;

            if (!checkLinesParallel(wLine1StPt, wLine1EndPt, wLine2StPt, wLine2EndPt, wTolerance))
            {
                return false;
            }

            dist[0] = Conversions.ToDouble(lengthOfStraightLine(wLine1StPt, wLine2StPt));
            dist[1] = Conversions.ToDouble(lengthOfStraightLine(wLine1StPt, wLine2EndPt));
            dist[2] = Conversions.ToDouble(lengthOfStraightLine(wLine1EndPt, wLine2StPt));
            dist[3] = Conversions.ToDouble(lengthOfStraightLine(wLine1EndPt, wLine2EndPt));

            var I = default(short);
            // Picks the largest of the four distances between an endpoint of one line and an
            // endpoint of the other; on ties the first in order is kept.
            for (I = 0; I <= 3; I++)
            {
                if (maxDist < dist[I])
                {
                    maxDist = dist[I];
                    maxOccur = I;
                }
            }

            switch (maxOccur)
            {
                case 0: // wLine1StPt,wLine2StPt  are pair
                    Array.Copy(wLine1StPt, newLine1StPt, 2);
                    Array.Copy(wLine2StPt, newLine1EndPt, 2);
                    break;
                case 1: // wLine1StPt,wLine2EndPt  are pair
                    Array.Copy(wLine1StPt, newLine1StPt, 2);
                    Array.Copy(wLine2EndPt, newLine1EndPt, 2);
                    break;
                case 2: // wLine1EndPt,wLine2StPt  are pair
                    Array.Copy(wLine1EndPt, newLine1StPt, 2);
                    Array.Copy(wLine2StPt, newLine1EndPt, 2);
                    break;
                case 3: // wLine1EndPt,wLine2EndPt  are pair
                    Array.Copy(wLine1EndPt, newLine1StPt, 2);
                    Array.Copy(wLine2EndPt, newLine1EndPt, 2);
                    break;
            }

            // Example: (0,0)-(10,0) and (20,0)-(30,0) give the farthest pair (0,0)-(30,0) at 0°,
            // parallel to line1, so the result is true. With line2 at y = 5 the joining line lies
            // at about 9°, so the result is false.
            tempcheckLinesCollinear = checkLinesParallel(newLine1StPt, newLine1EndPt, wLine1StPt, wLine1EndPt, wTolerance);
            if (!tempcheckLinesCollinear)
            {
                tempcheckLinesCollinear = checkLinesParallel(newLine1StPt, newLine1EndPt, wLine2StPt, wLine2EndPt, wTolerance);
            }

            return tempcheckLinesCollinear;
        }
        /// <summary>
        /// Intersects the infinite line through the first two points with the second pair treated
        /// as a segment. It returns [x, y, 1] when pointOnLineSegment accepts the line-line
        /// intersection within 0.1 of the segment, and [0, 0, 0] otherwise. The called routines
        /// round all four input arrays in place.
        /// </summary>
        public double[] CallIntersactionOfLinWithSegment(double[] wLineStartPt, double[] wLineEndPt, double[] wSegStartPt, double[] wSegEndPt)
        {
            double[] tmpPt = new double[2];
            double[] newtmpPt = new double[3];
            newtmpPt[0] = 0;
            newtmpPt[1] = 0;
            newtmpPt[2] = 0;
            double wTolerance = 0.1;

            tmpPt = calIntersectionOfTwoLines(wLineStartPt, wLineEndPt, wSegStartPt, wSegEndPt);

            if (pointOnLineSegment(wSegStartPt, wSegEndPt, tmpPt, wTolerance))
            {
                newtmpPt[0] = tmpPt[0];
                newtmpPt[1] = tmpPt[1];
                newtmpPt[2] = 1;

            }
            else
            {
                newtmpPt[0] = 0;
                newtmpPt[1] = 0;
                newtmpPt[2] = 0;
            }

            return newtmpPt;

        }
        /// <summary>
        /// Computes section properties of a PointF outline and returns [Ixx, Iyy, Area, Izz], with
        /// Ixx and Iyy taken about axes through the centroid. The outline is closed by copying the
        /// first point into a new last slot, and CgXYCalculate supplies the centroid. Ixx and Iyy
        /// sum the moments of a rectangle and a triangle per edge with signed widths. Izz uses a
        /// separate estimate built from edge lengths.
        /// </summary>
        public static double[] MomentofInertia(System.Drawing.PointF[] oPts)
        {
            // The appended closing point adds a zero term to CgXYCalculate, so the centroid is
            // unchanged.
            oPts = (PointF[])Utils.CopyArray(oPts, new PointF[oPts.Length + 1]);
            oPts[oPts.Length - 1] = oPts[0];
            double cgx, cgy;
            var CG = CgXYCalculate(oPts);

            cgx = CG.X;
            cgy = CG.Y;

            oPts[oPts.Length - 1] = oPts[0];

            double dbls = 1.0d / 12;
            double dbli = 1.0d / 36;
            double dblProp1 = 0;
            double dblProp2 = 0;
            double Ixx;
            double Iyy;
            double Izz;
            double Area;
            double D;

            double Prop1;
            double Prop2;
            double prop3;
            double prop4;
            double prop5;
            double prop6;
            double A;
            double yt;
            double xt;
            double L;
            var I = default(int);
            var J = default(int);
            // For each edge, D is the signed x width, yt the lower y and L the rise. The rectangle
            // from the axis up to yt contributes D·yt³/12 + D·yt·(yt/2)², and the triangle above
            // it contributes D·L³/36 + (D·L/2)·(yt + L/3)². Signed widths make opposite edges
            // cancel, leaving the enclosed shape.
            for (J = oPts.Length - 2, I = 0; I <= J; I += 1)
            {
                D = oPts[I].X - oPts[I + 1].X;

                if (oPts[I].Y < oPts[I + 1].Y)
                {
                    yt = oPts[I].Y;
                }
                else
                {
                    yt = oPts[I + 1].Y;
                }

                A = yt / 2;

                Prop1 = D * yt;
                prop3 = dbls * D * yt * yt * yt;
                prop5 = Prop1 * A * A;
                L = Math.Abs(oPts[I].Y - oPts[I + 1].Y);
                prop4 = (D * L) / 2;
                xt = yt + L / 3;
                prop6 = dbli * D * L * L * L;
                Prop2 = prop4 * xt * xt;

                dblProp1 = dblProp1 + prop3 + prop5 + prop6 + Prop2;
                dblProp2 = dblProp2 + Prop1 + prop4;
            }
            // The parallel axis shift subtracts Area·cgy² to move the moment to the centroid.
            // Example: the rectangle (0,0),(10,0),(10,2),(0,2) has only its top edge contributing,
            // 6.667 + 20 = 26.667, with area 20 and cgy 1, so Ixx = 6.667 = 10·2³/12.
            dblProp1 = Math.Abs(dblProp1);
            Area = Math.Abs(dblProp2);
            Ixx = dblProp1 - Area * cgy * cgy;

            dblProp1 = 0;

            double A2;
            double x2;
            double L2;

            var K = default(int);
            var L_1 = default(int);
            // Same decomposition about the y axis, with D the signed y height and x2 the smaller
            // x; the area from the first pass is reused.
            for (L_1 = oPts.Length - 2, K = 0; K <= L_1; K += 1)
            {
                D = oPts[K + 1].Y - oPts[K].Y;

                if (oPts[K].X < oPts[K + 1].X)
                {
                    x2 = oPts[K].X;
                }
                else
                {
                    x2 = oPts[K + 1].X;
                }

                A2 = x2 / 2;

                Prop1 = D * x2;
                prop3 = dbls * D * x2 * x2 * x2;
                prop5 = Prop1 * A2 * A2;
                L2 = Math.Abs(oPts[K].X - oPts[K + 1].X);
                prop4 = (D * L2) / 2;
                xt = x2 + L2 / 3;
                prop6 = dbli * D * L2 * L2 * L2;
                Prop2 = prop4 * xt * xt;

                dblProp1 = dblProp1 + prop3 + prop5 + prop6 + Prop2;
            }
            dblProp1 = Math.Abs(dblProp1);
            Iyy = Math.Abs(dblProp1 - Area * cgx * cgx);

            double a;
            double b;
            double T;
            double g;
            double h;

            double focalattack;
            double ab;
            double hyp;
            double inertia;
            double hSq;
            short i;

            System.Drawing.PointF Pts = default;

            // Four-vertex outlines (five points after closing): a and b are the two edges that
            // meet at vertex 1, where b runs to the closing copy of vertex 0. Izz = T·g³/3, with T
            // the longer edge and g the shorter. Example: the 10×2 rectangle above gives 10·8/3 ≈
            // 26.67.
            if (oPts.Length - 1 == 4)
            {
                a = lengthOfStraightLine(oPts[1], oPts[2]);
                b = lengthOfStraightLine(oPts[1], oPts[4]);

                if (a < b)
                {
                    T = b;
                    g = a;
                }
                else
                {
                    T = a;
                    g = b;
                }

                Izz = (T * g * g * g) / 3;
            }
            else
            {
                h = 0;
                Izz = 0;
                // Other outlines: the loop runs round(UBound/3) times on edges starting at
                // vertices 1, 4, 7 and so on. Each adds longer·shorter³/3, where the two lengths
                // are the edge length and the distance from the centroid to the edge midpoint.
                for (i = 1, hSq = Math.Round(Information.UBound(oPts, 1) / 3.0); i <= hSq; i++)
                {
                    h = h + 1;

                    Pts.X = (oPts[Convert.ToInt32(Round(h))].X + oPts[Convert.ToInt32(Round(h + 1))].X) / 2;
                    Pts.Y = (oPts[Convert.ToInt32(Round(h))].Y + oPts[Convert.ToInt32(Round(h + 1))].Y) / 2;

                    focalattack = lengthOfStraightLine(CG, Pts);
                    ab = lengthOfStraightLine(oPts[Convert.ToInt32(Round(h))], oPts[Convert.ToInt32(Round(h + 1))]);

                    h = h + 2;

                    if (focalattack < ab)
                    {
                        hyp = ab;
                        inertia = focalattack;
                    }
                    else
                    {
                        hyp = focalattack;
                        inertia = ab;
                    }

                    Izz = Izz + (hyp) * (inertia * inertia * inertia / 3);
                }
            }

            var returnvalue = new double[4] {
            Ixx,
            Iyy,
            Area,
            Izz
        };
            return returnvalue;
        }
        /// <summary>
        /// Computes the polygon centroid from shoelace terms, pairing each vertex with the previous
        /// one and wrapping. Area here holds twice the signed area, so dividing by 3·Area equals
        /// the usual division by 6·A. Zero area falls back to the midpoint of the first two points,
        /// so at least two points are needed.
        /// </summary>
        public static PointF CgXYCalculate(PointF[] oPt)
        {
            PointF retval;

            var L1 = Information.UBound(oPt, 1) + 1;
            double Area = 0;
            double CGX = 0;
            double CGY = 0;

            for (var I = 0; I <= L1 - 1; I++)
            {
                var J = I - 1;
                if (J < 0)
                {
                    J = L1 - 1;
                }

                double fact = oPt[J].X * oPt[I].Y - oPt[I].X * oPt[J].Y;
                Area += fact;
                CGX += (oPt[I].X + oPt[J].X) * fact;
                CGY += (oPt[I].Y + oPt[J].Y) * fact;
            }
            if (Area != 0)
            {
                retval = new PointF((float)(CGX / (3d * Area)), (float)(CGY / (3d * Area)));
            }
            else
            {
                retval = new PointF((oPt[0].X + oPt[1].X) / 2, (oPt[0].Y + oPt[1].Y) / 2);
            }

            return retval;
        }
        /// <summary>
        /// Euclidean distance between two PointF values, returned as double.
        /// </summary>
        public static double lengthOfStraightLine(PointF pt1, PointF pt2)
        {
            return Math.Sqrt(Math.Pow(pt1.X - pt2.X, 2) + Math.Pow(pt1.Y - pt2.Y, 2));
        }
        /// <summary>
        /// Returns the bounding-box [width, height] of a regular polygon with iNoofSides sides of
        /// length iLength. The vertices are placed around a centre at (r, r), where r is the
        /// circumradius, and shifted so their smallest coordinates become 0. The extents are then
        /// read back with DataTable.Compute Min and Max.
        /// </summary>
        public double[] CalculateOuterDimensionOfPolygon(double iLength, int iNoofSides)
        {
            double[] Points = new double[2] { 0, 0 };

            DataTable tmpTable;
            tmpTable = new DataTable();
            tmpTable.Columns.Add("X", typeof(double));
            tmpTable.Columns.Add("Y", typeof(double));


            PointF[] P;
            double length = iLength;
            // Interior angle (n − 2)·180/n and its exterior complement. Example: 4 sides give 90
            // and 90, and 6 sides give 120 and 60.
            double angle = (double)((iNoofSides - 2) * 180) / iNoofSides;
            double angle1 = 180 - angle;
            // h is the apothem, (L/2)·tan(interior/2), and r = √((L/2)² + h²) is the circumradius.
            // Example: a hexagon with side 10 gives h ≈ 8.660 and r = 10.
            double h = Math.Round(length / 2 * Math.Tan(angle / 2 * Math.PI / 180), 4);
            double r = Math.Sqrt(length / 2 * (length / 2) + h * h);
            PointF P0 = new PointF((float)r, (float)r);
            double xt = Math.Sqrt(r * r - length / 2 * length / 2);
            // Vertex 0 sits half a side to the right of the centre at y = r − h, since xt equals
            // h.
            PointF P1 = new PointF((float)(r + length / 2), (float)(r - xt));
            // Angles start at 90 + exterior/2 degrees and advance by the exterior angle. y uses
            // minus sine, so the angles run clockwise in a y-up frame.
            double ang = 90 + angle1 / 2;
            P = new PointF[iNoofSides];
            // to calculate the location of Vertices of  polygon
            P[0] = P1;
            var K = 0;
            PointF Lowest = default;
            var I = default(int);
            for (I = 1; I <= iNoofSides - 1; I++)
            {
                if (I == 1)
                {
                    ang = ang + 0;
                }
                else
                {
                    ang = ang + angle1;
                }
                // Example: before the shift, a hexagon with side 10 has vertex 0 at (15, 1.34) and
                // the others at (5, 1.34), (0, 10), (5, 18.66), (15, 18.66) and (20, 10), giving a
                // 20 × 17.32 box.
                P[I].X = (float)(Math.Round(P0.X + r * Math.Cos(ang * Math.PI / 180), 4));
                P[I].Y = (float)(Math.Round(P0.Y - r * Math.Sin(ang * Math.PI / 180), 4));
                if (I == 1)
                {
                    Lowest.X = P[I].X;
                    Lowest.Y = P[I].Y;
                }
                // Lowest tracks the smallest x and y over vertices 1 to n − 1, and every vertex,
                // vertex 0 included, is then shifted by it.
                if (Lowest.X > P[I].X)
                {
                    Lowest.X = P[I].X;
                }
                if (Lowest.Y > P[I].Y)
                {
                    Lowest.Y = P[I].Y;
                }
                K = K + 1;
            }
            for (var I_1 = 0; I_1 <= iNoofSides - 1; I_1++)
            {
                P[I_1].X = P[I_1].X - Lowest.X;
                P[I_1].Y = P[I_1].Y - Lowest.Y;
                DataRow dr;
                dr = tmpTable.NewRow();
                dr["X"] = P[I_1].X;
                dr["Y"] = P[I_1].Y;
                tmpTable.Rows.Add(dr);
            }
            double xMin;
            double xMax;
            double yMin;
            double yMax;
            // The box size is max minus min, so the shift does not change the result; a square of
            // side 10 gives [10, 10].
            xMin = Conversions.ToDouble(tmpTable.Compute("Min(X)", null));
            xMax = Conversions.ToDouble(tmpTable.Compute("Max(X)", null));
            yMin = Conversions.ToDouble(tmpTable.Compute("Min(Y)", null));
            yMax = Conversions.ToDouble(tmpTable.Compute("Max(Y)", null));

            Points = new double[2] { xMax - xMin, yMax - yMin };

            return Points;
        }
        /// <summary>
        /// Returns the two plan dimensions [B, D] rounded to two decimals. Type 2 takes one value
        /// (ColumnD if ColumnB is 0, else ColumnB) and divides it by √2 for both outputs; for
        /// example, 500 gives 353.55. Type 17 derives both outputs from a polygon with iNoSides
        /// sides of length ColumnB. Any other type returns ColumnB and ColumnD unchanged.
        /// </summary>
        public double[] Get_ColumnDBAsPerShapes(int iColumnType, double ColumnB, double ColumnD, ref int iNoSides)
        {
            double[] arr;
            int iNoOfSidesPolygon = iNoSides;
            arr = new double[2] { 0, 0 };
            double alpha1;
            double hypo;
            double perp;
            double sqrLen;
            if (iColumnType == 2)
            {
                if (ColumnB == 0)
                {
                    double tmpDouble;
                    tmpDouble = ColumnD;
                    alpha1 = tmpDouble / Math.Sqrt(2);
                    arr[0] = alpha1;
                    arr[1] = alpha1;
                }
                else
                {
                    double tmpDouble;
                    tmpDouble = ColumnB;
                    alpha1 = tmpDouble / Math.Sqrt(2);
                    arr[0] = alpha1;
                    arr[1] = alpha1;
                }
            }
            else if (iColumnType == 17)
            {
                double tmpDouble;
                tmpDouble = ColumnB;
                // Half the central angle, 180/n degrees, is converted to radians with 3.14/180.
                // hypo is ColumnB/2 over its tangent, perp is twice that, and dividing by √2 gives
                // the output. Example: 8 sides with ColumnB 100 give about 120.78, 241.56 and
                // 170.81.
                alpha1 = 360.0 / iNoOfSidesPolygon / 2 * (3.14 / 180);
                hypo = tmpDouble / 2 / Math.Tan(alpha1);
                perp = 2 * hypo;
                sqrLen = perp / Math.Sqrt(2);

                arr[0] = sqrLen;
                arr[1] = sqrLen;
            }
            else
            {
                arr[0] = ColumnB;
                arr[1] = ColumnD;
            }

            arr[0] = Math.Round(arr[0], 2);
            arr[1] = Math.Round(arr[1], 2);
            return arr;
        }
        /// <summary>
        /// Applies the law of cosines to the two line lengths and the distance from the first
        /// line's start to the second line's end. The result is therefore the angle at the joint
        /// when the first line ends where the second starts. Example: (0,0)-(1,0) and (1,0)-(1,1)
        /// give sides 1, 1 and √2, so acos(0) = 90°.
        /// </summary>
        public object InteriorAngleBetweenTwoLinesNew(double[] wFirtsLineStPtArray, double[] wFirstLineEndPtArray, double[] wSecondLineStPtArray, double[] wSecondLineEndPtArray)
        {
            // This function returns the angle between the two given lines.
            // The function returns the angle in degree and positive value.

            double sideOne, sideTwo, sideThree, intAngle;
            sideOne = Math.Sqrt(Math.Pow(wFirtsLineStPtArray[0] - wFirstLineEndPtArray[0], 2) + Math.Pow(wFirtsLineStPtArray[1] - wFirstLineEndPtArray[1], 2));
            sideTwo = Math.Sqrt(Math.Pow(wSecondLineStPtArray[0] - wSecondLineEndPtArray[0], 2) + Math.Pow(wSecondLineStPtArray[1] - wSecondLineEndPtArray[1], 2));
            sideThree = Math.Sqrt(Math.Pow(wFirtsLineStPtArray[0] - wSecondLineEndPtArray[0], 2) + Math.Pow(wFirtsLineStPtArray[1] - wSecondLineEndPtArray[1], 2));

            intAngle = Math.Acos((Math.Pow(sideOne, 2) + Math.Pow(sideTwo, 2) - Math.Pow(sideThree, 2)) / (2 * sideOne * sideTwo));

            intAngle = intAngle * 180 / PI;
            // Overrides: a zero third side is reported as 180, a zero-length line as 0, and a NaN
            // from acos (when rounding pushes its argument past ±1) as 0. When several apply, the
            // later checks win.
            if (sideThree == 0)
            {
                intAngle = 180;
            }
            if (sideOne == 0 | sideTwo == 0)
            {
                intAngle = 0;
            }
            if (double.IsNaN(intAngle))
            {
                intAngle = 0;
            }
            return intAngle;
        }
        #endregion

    }
}
