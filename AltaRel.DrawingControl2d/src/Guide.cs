using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d
{
    /// <summary>
    /// Abstract Guide object - has two main functions:
    ///   Draws and provides a way to modify the display of points that may be selected.
    ///   Find points that may be identified for the purposes of satisfying a point field.
    /// </summary>
    public abstract class Guide
    {
        /// <summary>
        /// Used by Feedback to draw the guide's points and potentially lines and planes
        /// </summary>
        /// <param name="layer">The layer being drawn.  The guide draws appropriately.</param>
        /// <param name="isActive">Guides are drawn in the styles of Active or Inactive, and this signals the way it should be drawn.</param>
        public abstract void Draw(Layer layer, bool isActive);
        /// <summary>
        /// Note the best point to satisfy a point field.
        /// </summary>
        /// <param name="finder">The finder contains information about the current testpoint and keeps track of the best point to bid for.</param>
        public abstract void FindPoint(GuidedPointFinder finder);
        /// <summary>
        /// Guide constructor - doesn't carry much baggage; just here to force DrawingControl.Guide as abstract.
        /// </summary>
        protected Guide()
        {
        }
    }
    /// <summary>
    /// Shared static information regarding Guides.
    /// </summary>
    public static class GuidePreferences
    {
        /// <summary>
        /// Default feedback styles shared by every guide. Point-field guides take their own point
        /// styles from these when built.
        /// </summary>
        private static PointItemFeedbackStyle m_activePointStyle = new PointItemFeedbackStyle(DotStyle.SmallCircle, BrushSet.ActiveGuidePoint, true);
        private static PointItemFeedbackStyle m_inactivePointStyle = new PointItemFeedbackStyle(DotStyle.SmallCircle, BrushSet.InactiveGuidePoint, true);
        private static LinearItemFeedbackStyle m_activeLinearStyle = new LinearItemFeedbackStyle(0, true);
        private static LinearItemFeedbackStyle m_inactiveLinearStyle = new LinearItemFeedbackStyle(0, true);
        private static AreaItemFeedbackStyle m_activeAreaStyle = new AreaItemFeedbackStyle(0, false);
        private static AreaItemFeedbackStyle m_inactiveAreaStyle = new AreaItemFeedbackStyle(0, false);
        /// <summary>
        /// Each range is stored together with its square, and the setters below keep the pair in
        /// step. Edit both initial values together.
        /// </summary>
        private static double m_cursorCoincidenceRange = 2;
        private static double m_cursorCoincidenceRangeSq = 4;
        private static double m_pointCoincidenceRange = 2;
        private static double m_pointCoincidenceRangeSq = 4;

        /// <summary>
        /// ItemFeedbackStyle object for Active points, read only.
        /// </summary>
        /// <seealso cref="ItemFeedbackStyle"/>
        public static PointItemFeedbackStyle ActivePointStyle
        {
            get
            {
                return m_activePointStyle;
            }
        }

        /// <summary>
        /// ItemFeedbackStyle object for Inactive points, read only.
        /// </summary>
        /// <seealso cref="ItemFeedbackStyle"/>
        public static PointItemFeedbackStyle InactivePointStyle
        {
            get
            {
                return m_inactivePointStyle;
            }
        }

        /// <summary>
        /// ItemFeedbackStyle object for Active lines, read only.
        /// </summary>
        /// <seealso cref="ItemFeedbackStyle"/>
        public static LinearItemFeedbackStyle ActiveLinearStyle
        {
            get
            {
                return m_activeLinearStyle;
            }
        }

        /// <summary>
        /// ItemFeedbackStyle object for Inactive lines, read only.
        /// </summary>
        /// <seealso cref="ItemFeedbackStyle"/>
        public static LinearItemFeedbackStyle InactiveLinearStyle
        {
            get
            {
                return m_inactiveLinearStyle;
            }
        }

        /// <summary>
        /// ItemFeedbackStyle object for Active areas, read only.
        /// </summary>
        /// <seealso cref="ItemFeedbackStyle"/>
        public static AreaItemFeedbackStyle ActivePlanarStyle
        {
            get
            {
                return m_activeAreaStyle;
            }
        }

        /// <summary>
        /// ItemFeedbackStyle object for Active areas, read only.
        /// </summary>
        /// <seealso cref="ItemFeedbackStyle"/>
        public static AreaItemFeedbackStyle InactivePlanarStyle
        {
            get
            {
                return m_inactiveAreaStyle;
            }
        }

        /// <summary>
        /// This is the radius of a circular range within which feedback will occur when the identified guide point and the cursor are coincident (virtually).
        /// Note: value is saved as the square also.
        /// A DRAWING distance, set to 2 by default - i.e. 2 drawing units.
        /// </summary>
        public static double CursorCoincidenceRange
        {
            get { return m_cursorCoincidenceRange; }
            set
            {
                // Negative input is taken as its magnitude; e.g. -3 stores 3 and a square of 9.
                m_cursorCoincidenceRange = Math.Abs(value);
                m_cursorCoincidenceRangeSq = m_cursorCoincidenceRange * m_cursorCoincidenceRange;
            }
        }
        /// <summary>
        /// This is the square of the radius of a circular range within which feedback will occur when the identified guide point and the cursor are coincident (virtually).
        /// Note: the radius itself is saved also.
        /// Set to 4 by default - i.e. the square of 2 drawing units.
        /// </summary>
        public static double CursorCoincidenceRangeSq
        {
            get { return m_cursorCoincidenceRangeSq; }
            set
            {
                // Setting the square recomputes the radius, e.g. 9 gives 3.
                m_cursorCoincidenceRangeSq = Math.Abs(value);
                m_cursorCoincidenceRange = Math.Sqrt(m_cursorCoincidenceRangeSq);
            }
        }
        /// <summary>
        /// If a keyboard identified point is within this radius of a guide point the guide point will be snapped to.
        /// Note: value is saved as the square also.
        /// A DRAWING distance, set to 2 by default - i.e. 2 drawing units.
        /// </summary>
        public static double PointCoincidenceRange
        {
            get { return m_pointCoincidenceRange; }
            set
            {
                m_pointCoincidenceRange = Math.Abs(value);
                m_pointCoincidenceRangeSq = m_pointCoincidenceRange * m_pointCoincidenceRange;
            }
        }
        /// <summary>
        /// If a keyboard identified point is within this radius of a guide point the guide point will be snapped to.
        /// That radius is stored as its square in order to speed the math.
        /// Note: the radius itself is saved also.
        /// Set to 4 by default - i.e. the square of 2 drawing units.
        /// </summary>
        public static double PointCoincidenceRangeSq
        {
            get { return m_pointCoincidenceRangeSq; }
            set
            {
                m_pointCoincidenceRangeSq = Math.Abs(value);
                m_pointCoincidenceRange = Math.Sqrt(m_pointCoincidenceRangeSq);
            }
        }
    }
    /// <summary>
    /// Carries point information calculated by a guide and the guide itself.
    /// </summary>
    public class GuidedPoint
    {
        private Guide m_guide;
        private PointF m_modelPoint;
        /// <summary>
        /// Will be called inside a PointIdentified or MousePointMove event when the mouse was near enough to a Guide for a point (spanning a point field) to be identified.
        /// </summary>
        /// <param name="guide"></param>
        /// <param name="modelPoint"></param>
        public GuidedPoint(Guide guide, PointF modelPoint)
        {
            m_guide = guide;
            m_modelPoint = modelPoint;
        }
        /// <summary>
        /// The specific guide responsible for the point found.
        /// </summary>
        public Guide Guide
        {
            get { return m_guide; }
        }
        /// <summary>
        /// The location of the point found.
        /// </summary>
        public PointF Point
        {
            get { return m_modelPoint; }
        }
        /// <summary>
        /// Test whether two points are the same.  I.E. they are both identified by the same guide and at the same location.
        /// </summary>
        /// <param name="pt">Other GuidedPoint that may be the same as this one.</param>
        /// <returns></returns>
        public virtual bool Equals(GuidedPoint pt)
        {
            // This overloads object.Equals rather than overriding it, so code calling
            // object.Equals does not reach it. Guides are compared by reference and locations
            // exactly, with no tolerance.
            if (!this.SameGuide(pt)) { return false; }
            return this.Point.Equals(pt.Point);
        }
        /// <summary>
        /// Tests just whether two GuidedPoint objects are both identified by the same guide.
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        protected bool SameGuide(GuidedPoint pt)
        {
            if (pt == null) { return false; }
            return this.Guide == pt.Guide;
        }
    }
    /// <summary>
    /// This class (one instance) is created by Drawing and sent by Drawing as a parameter to a guide's FindPoint method.
    /// Drawing will determine the mouse's view in Drawing units and in world coordinates as well as the current level of cursor precision.
    /// FindPoint is expected to find its point and call SetResult if it is within accepted tolerance.
    /// </summary>
    public class GuidedPointFinder
    {
		private Graphics m_graphics;
        private PointF m_mousePoint;
        private GuidedPoint m_result;
        private PointF m_bestPoint;
        private double m_bestPointXYDistance;
        private bool m_hasBestPoint;
        private float m_extraTolerance;
        private Drawing m_drawing;
        private Matrix m_drawingToScreenMatrix;
        Point m_mouseScreenPoint;

        /// <summary>
        /// Seeds the search with firstPoint, so a guide point must be closer than it to become the
        /// result. A firstPoint outside the visible area seeds nothing.
        /// </summary>
        public GuidedPointFinder(Drawing drawing, Point mousePoint, PointF firstPoint)
        {
            m_graphics = drawing.Presentation.GetBackBufferForHitTest();
            m_drawingToScreenMatrix = drawing.Presentation.DrawingToScreenMatrix;
            m_drawing = drawing;
            m_mouseScreenPoint = mousePoint;
            m_hasBestPoint = false;
            // The mouse position in drawing units. m_extraTolerance receives the pick tolerance
            // that TestPoints uses to ignore near-duplicates.
            m_mousePoint = drawing.Presentation.GetDrawingPickPoint(mousePoint, out m_extraTolerance);
            TestPoint(firstPoint);
        }
        public GuidedPointFinder(Drawing drawing, Point mousePoint)
        {
            m_graphics = drawing.Presentation.GetBackBufferForHitTest();
            m_drawingToScreenMatrix = drawing.Presentation.DrawingToScreenMatrix;
            m_drawing = drawing;
            m_result = null;
            m_mouseScreenPoint = mousePoint;
            m_hasBestPoint = false;
            m_mousePoint = drawing.Presentation.GetDrawingPickPoint(mousePoint, out m_extraTolerance);
        }

		/// <summary>
		/// Gets the result.
		/// </summary>
		/// <value>The result.</value>
		public GuidedPoint Result
		{
			get { return m_result; }
		}

		/// <summary>
		/// Gets the mouse point.
		/// </summary>
		/// <value>The mouse point.</value>
		public PointF MousePoint
		{
			get { return m_mousePoint; }
		}

		/// <summary>
		/// Sets the result.
		/// </summary>
		/// <param name="result">The result.</param>
		public void SetResult(GuidedPoint result)
		{
            m_result = result;
        }
        /// <summary>
        /// Determines whether or not river point to mouse (given in drawing units in model space) distance is better than any reported so far.
        /// </summary>
        /// <param name="drawingPoint">Point to test.</param>
        /// <returns>True if drawingPoint is the best seen so far.</returns>
        public bool TestPoint(PointF drawingPoint)
        {
            // Points outside the hit-test buffer's visible area can never be picked.
            if (!m_graphics.IsVisible(drawingPoint)) { return false; }
            
            double dx = m_mousePoint.X - drawingPoint.X;
            double dy = m_mousePoint.Y - drawingPoint.Y;
            // The squared distance is enough for comparing and avoids a square root.
            double distance = dx * dx + dy * dy;

            bool returnValue = false;

            // Strict less-than keeps the earlier point on a tie.
            if (!m_hasBestPoint || distance < m_bestPointXYDistance)
            {
                m_bestPoint = drawingPoint;
                m_bestPointXYDistance = distance;
                returnValue = true;
                m_hasBestPoint = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Provides identical function as TestPoint above, but assumes drawingPoint is visible.
        /// </summary>
        /// <param name="drawingPoint">Point to test.</param>
        /// <returns>True if drawingPoint is the best seen so far.</returns>
        public bool TestPointNoVisibility(PointF drawingPoint)
        {
            double dx = m_mousePoint.X - drawingPoint.X;
            double dy = m_mousePoint.Y - drawingPoint.Y;
            double distance = dx * dx + dy * dy;

            bool returnValue = false;

            if (!m_hasBestPoint || distance < m_bestPointXYDistance)
            {
                m_bestPoint = drawingPoint;
                m_bestPointXYDistance = distance;
                returnValue = true;
                m_hasBestPoint = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Determines the nearest point within PointCoincidenceRange, and returns the index - returns -1 if not found.
        /// </summary>
        /// <param name="coords">Input array of points to quiz.</param>
        /// <param name="use2pixelTolerance">If true, no new point that is within two pixels of the best point will be adopted.</param>
        /// <returns>Index of best point.</returns>
        public int TestPoints(PointF[] coords, bool use2pixelTolerance)
        {
            // Returns the index of the last point in coords that improved the best, or -1 if none
            // beat the best from earlier calls.
            int bestIndex = -1;
            // Captured before the loop, so the tolerance is measured against the point that was
            // best on entry, not one found in this call.
            PointF currentBestPoint = m_bestPoint;
            // With no best point yet, m_bestPoint holds no real candidate to measure against.
            if (use2pixelTolerance && !m_hasBestPoint) { use2pixelTolerance = false; }
            for (int i = 0; i < coords.Length; i++)
            {
                PointF testPoint = coords[i];
                if (!m_graphics.IsVisible(testPoint)) { continue; }
                // Skips candidates within m_extraTolerance of the earlier best, so a finer point
                // lying almost on it does not take over.
                if (use2pixelTolerance && Geom.VectorLength(testPoint, currentBestPoint) <= m_extraTolerance) { continue; }

                double dx = m_mousePoint.X - testPoint.X;
                double dy = m_mousePoint.Y - testPoint.Y;
                double distance = dx * dx + dy * dy;

                if (!m_hasBestPoint || distance < m_bestPointXYDistance)
                {
                    m_bestPoint = testPoint;
                    m_bestPointXYDistance = distance;
                    m_hasBestPoint = true;
                    bestIndex = i;
                }
            }
            return bestIndex;
        }
        /// <summary>
        /// Uses the same core algorithm as TestPoints, but uses the additional knowledge that it is testing a planar quadrangle with consequently restricted sub-testing.
        /// </summary>
        /// <param name="guide">The guide to be flagged as the point's source in the case where the test matches the criteria.</param>
        /// <param name="coords">The quadrangle (or line).</param>
        /// <param name="firstDivision">The number of primary linear pieces of any kind into which the would-be lines are split. (i.e. typically 4 for an increment of 5 with 4 secondaries in each division.)</param>
        /// <param name="secondDivision">The number of secondary linear pieces into which the would-be lines are split. That is, the square of the number of secondaries, due to the quadrangle shape. (i.e. typically 16 for an increment of 5 with 4 secondaries in each division.)</param>
        public void TestQuadEdges(Guide guide, PointF[] coords, int firstDivision, int secondDivision)
        {
            int bestGuidePointIndex = this.TestPoints(coords, false);
            bool pointFound = false;
            if (bestGuidePointIndex != -1)
            {
                this.SetResult(new GuidedPoint(guide, coords[bestGuidePointIndex]));
                pointFound = true;
            }
            // May not be flat quad, but otherwise, continue

            if (coords[0] == coords[3]) { return; } // a line has been passed

            // A division count of 1 or less adds no interior points.
            if (firstDivision > 1)
            {
                this.SubDivideBox(firstDivision, coords);
                bestGuidePointIndex = this.TestPoints(coords, pointFound);
                if (bestGuidePointIndex != -1)
                {
                    this.SetResult(new GuidedPoint(guide, coords[bestGuidePointIndex]));
                    pointFound = true;
                }
                if (coords[0] == coords[3]) { return; } // a line has been passed
            }
            if (secondDivision > 1)
            {
                this.SubDivideBox(secondDivision, coords);
                bestGuidePointIndex = this.TestPoints(coords, pointFound);
                if (bestGuidePointIndex != -1)
                {
                    this.SetResult(new GuidedPoint(guide, coords[bestGuidePointIndex]));
                }
            }
        }

        /// <summary>
        /// Narrows along the 0-2 direction first, then the 0-1 direction; with the grid's corner
        /// order that is X, then Y.
        /// </summary>
        private void SubDivideBox(int divisions, PointF[] coords)
        {
            this.SubDivideBox(divisions, coords, true);
            this.SubDivideBox(divisions, coords, false);
        }

        /// <summary>
        /// Splits the cell into strips across the chosen direction and keeps the strip holding the
        /// mouse. For axis02 the edges 0-&gt;2 and 1-&gt;3 are stepped; for the other direction,
        /// 0-&gt;1 and 2-&gt;3.
        /// </summary>
        private void SubDivideBox(int divisions, PointF[] coords, bool axis02)
        {
            // depends on order of points being how they are in the orthogonal grid construct
            int edgeIndexParallel0;
            int edgeIndexParallel1;
            int edgeIndexOrthogonal0;
            int edgeIndexOrthogonal1;
            if (axis02)
            {
                edgeIndexParallel0 = 0;
                edgeIndexParallel1 = 2;
                edgeIndexOrthogonal0 = 1;
                edgeIndexOrthogonal1 = 3;
            }
            else
            {
                edgeIndexParallel0 = 0;
                edgeIndexParallel1 = 1;
                edgeIndexOrthogonal0 = 2;
                edgeIndexOrthogonal1 = 3;
            }

            // now, modify coords to make them closer to the mouse's location
            PointF o0 = coords[edgeIndexParallel0];
            PointF e0 = new PointF(coords[edgeIndexParallel1].X - coords[edgeIndexParallel0].X, coords[edgeIndexParallel1].Y - coords[edgeIndexParallel0].Y);
            PointF o1 = coords[edgeIndexOrthogonal0];
            PointF e1 = new PointF(coords[edgeIndexOrthogonal1].X - coords[edgeIndexOrthogonal0].X, coords[edgeIndexOrthogonal1].Y - coords[edgeIndexOrthogonal0].Y);
            // Both edges have zero length when the cell has already collapsed in this direction,
            // so there is nothing to split.
            if (e0.X == 0 && e0.Y == 0 && e1.X == 0 && e1.Y == 0) { return; } // a line has been passed

            float singleDivision = (float)divisions;
            // When both edges are the same segment, the dividing lines shrink to single points and
            // a side test has no line. Instead the division points are walked and the two nearest
            // are kept.
            if (o0 == o1 && coords[edgeIndexParallel1] == coords[edgeIndexOrthogonal1])
            { // line is a diagonal: (very rare) compromize by bracketing - just get closest two
                PointF p0 = o0;
                PointF p1 = coords[edgeIndexParallel1];
                float lastDistance0 = Geom.VectorLength(p0, m_mousePoint);
                float lastDistance1 = Geom.VectorLength(p1, m_mousePoint);
                for (int i = 1; i < divisions; i++)
                {
                    PointF iPoint = new PointF(o0.X + i * e0.X / singleDivision, o0.Y + i * e0.Y / singleDivision);
                    float distance = Geom.VectorLength(iPoint, m_mousePoint);
                    // Replace whichever candidate is farther. E.g. on 0..10 in 5 steps with the
                    // mouse at 3.1, the pair ends as 4 and 2.
                    if (lastDistance0 >= lastDistance1)
                    {
                        if (distance < lastDistance0)
                        {
                            lastDistance0 = distance;
                            p0 = iPoint;
                        }
                    }
                    else
                    {
                        if (distance < lastDistance1)
                        {
                            lastDistance1 = distance;
                            p1 = iPoint;
                        }
                    }
                }
                // Both edges collapse onto the kept pair, so the other direction then sees
                // zero-length edges and returns.
                coords[edgeIndexParallel0] = coords[edgeIndexOrthogonal0] = p0;
                coords[edgeIndexParallel1] = coords[edgeIndexOrthogonal1] = p1;
                return;
            }

            PointF p0a = o0;
            PointF p1a = o1;
            // The side of the starting line is the reference; the first dividing line on the other
            // side bounds the mouse's strip.
            int side = Geom.SideOfLine(p0a, p1a, m_mousePoint);
            for (int i = 1; i < divisions; i++)
            {
                PointF p0b = p0a;
                PointF p1b = p1a;
                // Each point is placed from the edge start rather than by adding steps, so
                // rounding does not accumulate.
                p0a = new PointF(o0.X + i * e0.X / singleDivision, o0.Y + i * e0.Y / singleDivision);
                p1a = new PointF(o1.X + i * e1.X / singleDivision, o1.Y + i * e1.Y / singleDivision);
                if (Geom.SideOfLine(p0a, p1a, m_mousePoint) != side)
                {
                    coords[edgeIndexParallel0] = p0b;
                    coords[edgeIndexParallel1] = p0a;
                    coords[edgeIndexOrthogonal0] = p1b;
                    coords[edgeIndexOrthogonal1] = p1a;
                    return; // points 1 and 2 now bracket mouse in 1d, with regards to o0, e0 and o1, e1 axes, and may be verticals or horizontals
                }
            }

            // No dividing line was crossed, so the mouse is in the last strip or beyond the far
            // edge. Only the near corners move up to the last dividing line.
            coords[edgeIndexParallel0] = p0a;
            coords[edgeIndexOrthogonal0] = p1a;
        }

    }

    /// <summary>
    /// Used by a PointField and a GuidedPointFinder to tell the user who has established the origin/location of a guide point.
    /// Keeps track of the guide and the point's location.
    /// Also tracks an IdentifiedPoint object from a Guide object subclass that internally utilizes IdentifiedPoint objects.
    /// </summary>
    public class GuidedIdentifiedPoint : GuidedPoint
    {
        private IdentifiedPoint m_identifiedPoint;
        /// <summary>
        /// Constructor only individualizing the point result by storing an IdentifiedPoint.
        /// </summary>
        /// <param name="guide">The guide via which the point was made</param>
        /// <param name="point">The identified point making up the result.</param>
        public GuidedIdentifiedPoint(Guide guide, IdentifiedPoint point)
            : base(guide, point.Point)
        {
            m_identifiedPoint = point;
        }
        /// <summary>
        /// Getter for the identified point
        /// </summary>
        public IdentifiedPoint ModelPoint
        {
            get { return m_identifiedPoint; }
        }

        /// <summary>
        /// Test whether this GuidedIdentifiedPoint is the same as another GuidedPoint.
        /// </summary>
        /// <param name="point">The GuidedPoint to compare; when it comes from the same guide it is expected to be a GuidedIdentifiedPoint, and the actual IdentifiedPoints are tested whether in fact the same.</param>
        /// <returns>True if both points from the same guide and identified by the same ModelPoint object.</returns>
        public override bool Equals(GuidedPoint point)
        {
            if (!this.SameGuide(point)) { return false; }
            // A point from the same guide that is not a GuidedIdentifiedPoint makes this cast
            // throw InvalidCastException.
            return this.m_identifiedPoint == ((GuidedIdentifiedPoint)(point)).ModelPoint;
        }
    }
    /// <summary>
    /// A Guide whose Guides are each a single IdentifiedPoint.
    /// </summary>
    public abstract class PointFieldGuide : Guide
    {
        private PointItemFeedbackStyle m_activePointStyle;
        private PointItemFeedbackStyle m_inactivePointStyle;
        /// <summary>
        /// Constructor that initializes private members m_activePointStyle and m_inactivePointStyle as clones of the GuidePreferences styles.
        /// </summary>
        protected PointFieldGuide()
        {
            // Styles are taken once at construction; afterwards this guide reads its own copies,
            // not GuidePreferences.
            m_activePointStyle = GuidePreferences.ActivePointStyle.CreateClone();
            m_inactivePointStyle = GuidePreferences.InactivePointStyle.CreateClone();
        }
        /// <summary>
        /// Style to be applied when an input to a point field.
        /// </summary>
        public PointItemFeedbackStyle ActivePointStyle
        {
            get { return m_activePointStyle; }
        }
        /// <summary>
        /// Style to be applied when a ContentItem that currently has a point field it could be in is present, but the point field is not active.
        /// </summary>
        public PointItemFeedbackStyle InactivePointStyle
        {
            get { return m_inactivePointStyle; }
        }
    }
    /// <summary>
    /// Maintains a simple 2D list of points, most commonly in world space.
    /// Each point is an indvidual guide, with no connection to the others.
    /// </summary>
    public class GeneralPointFieldGuide : PointFieldGuide
    {
        private PointF[] m_points;
        /// <summary>
        /// Constructor that copies the single points passed to it.
        /// </summary>
        /// <param name="points"></param>
        public GeneralPointFieldGuide(PointF[] points)
        {
            // Copies the array so later changes by the caller do not move the guide's points. A
            // null array throws here.
            m_points = new PointF[points.Length];
            points.CopyTo(m_points, 0);
        }

        /// <summary>
        /// Draws the guide - adds points only - in the active or inactive style.
        /// </summary>
        public override void Draw(Layer layer, bool isActive)
        {
            PointItemFeedbackStyle style = isActive ? this.ActivePointStyle : this.InactivePointStyle;
            // A disabled style hides the whole field.
            if (!style.Enabled) { return; }
            int i = 0;
            for (int count = m_points.Length; i < count; i++)
            {
				layer.AddDot(null, style.BrushId, style.Style, m_points[i]);
            }
        }

        /// <summary>
        /// Find the closest point - uses TestPoint.
        /// </summary>
        /// <param name="finder">Object responsible for testing point candidates - keeps track of best one.</param>
        public override void FindPoint(GuidedPointFinder finder)
        {
            if (m_points == null) { return; }
            // index ends at the last point that improved the finder's best. If none beat the
            // points already tested, including those of other guides, the result is left as it
            // was.
            int index = -1;
            int i = 0;
            for (int count = m_points.Length; i < count; i++)
            {
                if (finder.TestPoint(m_points[i])) { index = i; }
            }
            if (index != -1)
            {
                finder.SetResult(new GuidedPoint(this, m_points[index]));
            }
        }
    }
    /// <summary>
    /// Like GeneralPointFieldGuide with respect to the way points are kept track of (as discrete points in a list) except that these points represent a "block ID number" or similar kind of object for safe retrieval.
    /// </summary>
    public class IdentifiedPointFieldGuide : PointFieldGuide
    {
        private IdentifiedPoint[] m_points;
        /// <summary>
        /// Constructor - copies a passed set of IdentifiedPoint objects from input param.
        /// </summary>
        /// <param name="points">List of IdentifiedPoint objects to be tested.</param>
        public IdentifiedPointFieldGuide(IdentifiedPoint[] points)
        {
            m_points = new IdentifiedPoint[points.Length];
            points.CopyTo(m_points, 0);
        }

        /// <summary>
        /// Code identical to GeneralPointFieldGuide.Draw, except for reference to the current IdentifiedPoint object being drawn, stored in the list.
        /// </summary>
        public override void Draw(Layer layer, bool isActive)
        {
            PointItemFeedbackStyle style = isActive ? this.ActivePointStyle : this.InactivePointStyle;
            if (!style.Enabled) { return; }
            int i = 0;
            for (int count = m_points.Length; i < count; i++)
            {
				layer.AddDot(null, style.BrushId, style.Style, m_points[i].Point);
            }
        }

        /// <summary>
        /// Code identical to GeneralPointFieldGuide.FindPoint, except use of GuidedIdentifiedPoint in place of GuidedPoint.
        /// </summary>
        public override void FindPoint(GuidedPointFinder finder)
        {
            if (m_points == null) { return; }
            int index = -1;
            int i = 0;
            for (int count = m_points.Length; i < count; i++)
            {
                if (finder.TestPoint(m_points[i].Point)) { index = i; }
            }
            if (index != -1)
            {
                // The result carries the IdentifiedPoint itself, so GuidedIdentifiedPoint.Equals
                // can compare the IdentifiedPoint objects.
                finder.SetResult(new GuidedIdentifiedPoint(this, m_points[index]));
            }
        }
    }
}
