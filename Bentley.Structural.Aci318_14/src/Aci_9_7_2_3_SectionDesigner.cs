/*
 * Checks and designs side-face (skin) reinforcement for a concrete cross section, one orientation
 * at a time, and handles an orientation only when the shear core is longer than 36 in along it.
 * For each orientation, the gross perimeter becomes a simplified polyline. Its segments that run
 * near the chosen axis are grouped by shear-core surface and by running direction, then clipped to
 * the band between the effective depths found for positive and negative moment. Existing bar
 * lines, stretched past their ends by spacing, are projected onto each clipped segment; during
 * design, the current layouts of aligned design specs are projected as well. The resulting
 * fraction intervals must cover the segment end to end. Design records the needed ranges on the
 * shared design data and, when any range exists, sizes bars through the 24.3.2 design function;
 * analysis flags a failing criterion and then runs the generic check with that function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// InternalDesign and InternalAnalyze are the overrides that drive the rest. For each
    /// orientation they call the private helpers in a fixed order: find side faces and aligned
    /// bars, compute effective depths, trim the section, then test coverage.
    /// </summary>
    internal class Aci_9_7_2_3_SectionDesigner : AciCrossSectionDesigner
    {
        /// <summary>
        /// Passes the criterion, the value 3 and the service-design rule to the base designer; the
        /// class keeps no fields of its own.
        /// </summary>
        public Aci_9_7_2_3_SectionDesigner() :
            base(AciCriterion.c9_7_2_3, 3, AciDesignRule.ServiceDesign)
        { }

        /// <summary>
        /// Measures the shear core, not the gross section, along the face direction: MaxY − MinY
        /// for the Y orientation and MaxX − MinX otherwise. Returns true only when that length is
        /// not within tolerance of being at most 36 in, so a 40 in core returns true and a 36 in
        /// core returns false. The shear-core subsection must exist, because its SectionProperties
        /// are read without a null check.
        /// </summary>
        private bool RequiresSkinReinforcement(AciConcreteSection concreteSection, Orientation sideFaceOrientation)
        {

            bool orintationYaxis = sideFaceOrientation == Orientation.Yaxis;

            //Sections must be defined before call
            AciConcreteSection shearCore = orintationYaxis ? concreteSection.ConcreteSubSection(SubsectionType.ShearCoreY) : concreteSection.ConcreteSubSection(SubsectionType.ShearCoreX);
            AciConcreteSectionProperties sectionProperties = shearCore.SectionProperties;

            double calcLength = orintationYaxis ? sectionProperties.MaxY - sectionProperties.MinY : sectionProperties.MaxX - sectionProperties.MinX;
            bool requiresSpecialReinforcement = !calcLength.ToleranceLessThanOrEqualTo(36.0 * AciUnits.Inch, Tolerances.StandardProportionalTol, Tolerances.StandardAbsoluteTol);
            return requiresSpecialReinforcement;
        }

        /// <summary>
        /// Returns 2·n lists for the n shear-core surfaces. Entry 2k holds simplified
        /// gross-perimeter segments that run in the positive axis direction and meet surface k;
        /// entry 2k+1 holds those that run the other way. A segment that meets several surfaces
        /// goes into each of their lists, and a list may stay empty.
        /// </summary>
        private static List<List<ILineSegment2D>> ApplicableSideFaces(AciConcreteSection grossSection, AciConcreteSection shearCore, AciRebarSection rebarSection, Orientation sideFaceOrientation)
        {
            // A null or componentless shear core is replaced by the gross section, so the gross
            // surfaces then serve as the surfaces the perimeter segments are tested against.
            if (shearCore == null || shearCore.ComponentCount == 0)
            {
                shearCore = grossSection;
            }
            //Sections must be defined before call
            IShape2D grossShape = grossSection.SectionShape;
            IBoundingBox2D boundingBox = grossShape.BoundingBox();
            // Discretization value handed to ToPolyline, one twentieth of the smaller bounding-box
            // side; a 24 by 48 section gives 1.2.
            double starterDiv = Math.Min(boundingBox.Width(), boundingBox.Height()) / 20.0;

            IShape2D shearCoreShape = shearCore.SectionShape;
            // The core surfaces are gathered once so they can be addressed by index; index k later
            // selects lists 2k and 2k+1.
            List<ISurface2D> potentialShearSurfaces = new List<ISurface2D>(shearCoreShape.SurfaceCount);
            for (int surfaceII = 0; surfaceII < shearCoreShape.SurfaceCount; surfaceII++)
            {
                potentialShearSurfaces.Add(shearCoreShape.Surface(surfaceII));
            }

            //Make twice as many available curves (for positive and negative face); group them together here
            List<List<ILineSegment2D>> sideFaces = new List<List<ILineSegment2D>>(potentialShearSurfaces.Count * 2);
            // Creating every list up front keeps the slot faceII*2+side valid even for surfaces
            // that receive no segments.
            for (int faceII = 0; faceII < potentialShearSurfaces.Count * 2; faceII++)
            {
                sideFaces.Add(new List<ILineSegment2D>());
            }
            for (int surfaceII = 0; surfaceII < grossShape.SurfaceCount; surfaceII++)
            {
                // Each gross surface is handled on its own: curved edges become straight segments,
                // then the shape-type pass below removes redundant vertices so a straight face
                // comes through as fewer, longer segments.
                IPolyline2D surfacePerimeter = grossShape.Surface(surfaceII).Perimeter.ToPolyline(starterDiv);
                // Shape types other than these three keep the raw polyline from ToPolyline.
                switch (grossSection.ShapeType)
                {
                    case AciShapeType.Flanged:
                        surfacePerimeter = SimplifyFlangedPolylineCurves(surfacePerimeter);
                        break;
                    case AciShapeType.Round:
                        // Round sections are tested and rebuilt about the gross-section centroid.
                        surfacePerimeter = SimplifyRoundPolylineCurves(surfacePerimeter, grossSection.SectionProperties.Centroid);
                        break;
                    case AciShapeType.General:
                        surfacePerimeter = SimplifyGeneralPolylineCurves(surfacePerimeter);
                        break;
                }
                // sideFaceNormal is dotted with segment directions, so the X orientation picks
                // segments running near horizontal and the Y orientation those running near
                // vertical.
                IVector2D sideFaceNormal;
                switch (sideFaceOrientation)
                {
                    case Orientation.Xaxis:
                        sideFaceNormal = Create.Vector2D(1.0, 0.0);
                        break;
                    case Orientation.Yaxis:
                        sideFaceNormal = Create.Vector2D(0.0, 1.0);
                        break;
                    default:
                        throw new Exception("Invalid side face orientation input into Aci_9_7_2_3_SectionDesigner::ApplicableSideFaces()");
                }

                for (int curveII = 0; curveII < surfacePerimeter.SegmentCount; curveII++)
                {
                    ILineSegment2D polylineCurve = surfacePerimeter.Segment(curveII);
                    double dotProd = polylineCurve.UnitVector().DotProduct(sideFaceNormal.UnitVector());
                    // |dot| > 0.707 keeps segments within about 45 degrees of the axis. A segment
                    // at exactly 45 degrees gives 0.7071 and passes; one at 50 degrees gives 0.643
                    // and is dropped.
                    if (Math.Abs(dotProd) > 0.707)
                    {
                        for (int faceII = 0; faceII < potentialShearSurfaces.Count; faceII++)
                        {
                            // A segment is recorded for core surface faceII only when
                            // GetIntersectionCurves returns at least one curve for that pair.
                            IList<ICurve2D> intersectionCurves = GeometryHelper.GetIntersectionCurves(potentialShearSurfaces[faceII], polylineCurve);
                            //need to determine positive or negative curve
                            if (intersectionCurves != null && intersectionCurves.Count > 0)
                            {
                                // The sign of the dot product gives the running direction:
                                // positive goes to list 2k, negative to 2k+1. For a
                                // counter-clockwise perimeter in the Y orientation, +Y segments
                                // lie on the right edge and −Y segments on the left, so each pair
                                // separates opposite faces. Example: surface 1 and a dot of −0.98
                                // land in list 3.
                                int perpendicularSide = dotProd > 0.0 ? 0 : 1;
                                int listIndex = faceII * 2 + perpendicularSide;
                                sideFaces[listIndex].Add(polylineCurve);
                            }
                        }
                    }
                }
            }
            return sideFaces;
        }


        //Precondition: polyline curve is described in CCW order, and has at least three locations
        private static IPolyline2D SimplifyFlangedPolylineCurves(IPolyline2D polyline)
        {
            // Treats the polyline as closed, with its last point repeating the first: the loop
            // stops before the last point, and the predecessor of point 0 is point pointCount−2. A
            // vertex is dropped when the incoming and outgoing unit directions have a dot product
            // within 1e-6 of 1, i.e. when it sits in the middle of a straight run. Example:
            // (0,0),(1,0),(2,0),(2,2),(0,2),(0,0) loses (1,0) and returns five points. Fewer than
            // three points are returned unchanged.
            int pointCount = polyline.PointCount;
            if (pointCount < 3)
            {
                return polyline;
            }
            double dotProductDifferenceTol = 0.000001;
            List<IPoint2D> collinearPolyline = new List<IPoint2D>(20);
            for (int pointII = 0; pointII < pointCount - 1; pointII++)
            {
                //Vector generated in the orientation they are applied to each other
                IPoint2D prevPoint = pointII == 0 ? polyline.Point(pointCount - 2) : polyline.Point(pointII - 1);
                IPoint2D currentPoint = polyline.Point(pointII);
                IPoint2D nextPoint = polyline.Point(pointII + 1);
                IVector2D vector1 = Create.Vector2D(prevPoint, currentPoint).UnitVector();
                IVector2D vector2 = Create.Vector2D(currentPoint, nextPoint).UnitVector();
                if (!(vector1.DotProduct(vector2)).ToleranceEquals(1.0, dotProductDifferenceTol))
                {
                    // Kept points stay in input order, so the walking direction of the outline is
                    // preserved.
                    collinearPolyline.Add(currentPoint);
                }
            }
            // Repeating the first kept point closes the outline again, giving the same closed form
            // the loop assumed on input.
            collinearPolyline.Add(collinearPolyline.First());
            return Create.Polyline2D(collinearPolyline.ToArray());
        }

        //Precondition: polyline curve is described in CCW order, and has at least three locations
        private static IPolyline2D SimplifyRoundPolylineCurves(IPolyline2D polyline, IPoint2D center)
        {
            // Only a polyline whose every point lies within the 0.01 tolerance of the first
            // point's distance from center is replaced. The first point sets the reference radius,
            // and any point outside that band hands the whole polyline to
            // SimplifyGeneralPolylineCurves instead.
            if (polyline.PointCount < 3)
            {
                return polyline;
            }
            //Fail if any of the points are not about the same distance from centroid
            double? generalRadius = null;
            for (int pointII = 0; pointII < polyline.PointCount; pointII++)
            {
                double radius = polyline.Point(pointII).Distance(center);
                if (!generalRadius.HasValue)
                {
                    generalRadius = radius;
                }
                if (!radius.ToleranceEquals(generalRadius.Value, 0.0, 0.01))
                {
                    return SimplifyGeneralPolylineCurves(polyline);
                }
            }

            //Simplify using circle with 16 points (22.5 deg apart)
            int segmentCount = 16;
            // Builds a regular 16-gon counter-clockwise from angle 0 and closes it by repeating
            // the first point, 17 points in all. For radius 12 about (0,0), the first two points
            // are (12,0) and about (11.09,4.59). Under the 0.707 test in ApplicableSideFaces,
            // eight of the sixteen chords pass for the Y orientation, four running +Y and four −Y,
            // and no chord sits at exactly 45 degrees.
            List<IPoint2D> points = new List<IPoint2D>(segmentCount + 1);
            for (int circleParameter = 0; circleParameter < segmentCount; circleParameter++)
            {
                double angle = ((double)circleParameter) / segmentCount * Math.PI * 2;
                IPoint2D point = Create.Point2D(center.X + generalRadius.Value * Math.Cos(angle), center.Y + generalRadius.Value * Math.Sin(angle));
                points.Add(point);
            }
            points.Add(points.First());
            return Create.Polyline2D(points.ToArray());
        }

        //Precondition: polyline curve is described in CCW order, and has at least three locations
        private static IPolyline2D SimplifyGeneralPolylineCurves(IPolyline2D polyline)
        {
            // Assumes a closed polyline like the flanged pass and drops exactly collinear
            // vertices, but it also drops gentle bends. A vertex turning by less than 30 degrees
            // is skipped while the path length gathered since the last kept vertex, including its
            // outgoing segment, is under 4 in. Example: an arc of 1 in chords turning 10 degrees
            // each gives running lengths 1, 2, 3, 4, so every fourth vertex is kept and the count
            // restarts.
            double distanceCutOff = 4 * AciUnits.Inch;
            const double dotProductTolerance = 0.000001;
            const double cosineTolerance = .866; //cos(30 deg)
            int pointCount = polyline.PointCount;
            if (pointCount < 3)
            {
                return polyline;
            }
            double dotProductDifferenceTol = dotProductTolerance;
            double cosTol = cosineTolerance;

            List<IPoint2D> collinearPolyline = new List<IPoint2D>(20);
            double distanceBetween = 0.0;

            for (int pointII = 0; pointII < pointCount - 1; pointII++)
            {
                //Vector generated in the orientation they are applied to each other
                IPoint2D prevPoint = pointII == 0 ? polyline.Point(pointCount - 2) : polyline.Point(pointII - 1);
                IPoint2D currentPoint = polyline.Point(pointII);
                IPoint2D nextPoint = polyline.Point(pointII + 1);

                IVector2D vector1 = Create.Vector2D(prevPoint, currentPoint).UnitVector();
                IVector2D vector2 = Create.Vector2D(currentPoint, nextPoint).UnitVector();
                // Despite its name, cosineCurve is the length of the outgoing segment. It is added
                // before the test, so the segment leaving a vertex counts toward that vertex's own
                // decision.
                double cosineCurve = currentPoint.Distance(nextPoint);
                double dotProduct = vector1.DotProduct(vector2);
                distanceBetween += cosineCurve;
                // Exactly collinear vertices are skipped without resetting the running length, so
                // a straight run still uses up the 4 in allowance of the next gentle bend.
                if (!dotProduct.ToleranceEquals(1.0, dotProductDifferenceTol))
                {
                    // A vertex is kept on a turn of 30 degrees or more, or once the running length
                    // reaches 4 in; keeping it restarts the length at zero.
                    if (!(dotProduct > cosTol && distanceBetween < distanceCutOff))
                    {
                        distanceBetween = 0;
                        collinearPolyline.Add(currentPoint);
                    }
                }
            }
            collinearPolyline.Add(collinearPolyline.First());
            return Create.Polyline2D(collinearPolyline.ToArray());
        }

        /// <summary>
        /// Selects design specs whose reinforced geometry lines up with the face direction. The
        /// reference is a vertical unit line for the Y orientation and a horizontal one otherwise,
        /// with the same 0.7071 value passed to CurvesAreAligned as for bar components. Each
        /// returned spec comes from RebarDesignSpecs(), so BasicDesign can find its position there
        /// with IndexOf.
        /// </summary>
        private List<IInternalAciRebarDesignSpec> ApplicableSideSpecs(AciCrossSectionDesignSpec crossSectionSpec, Orientation reinforcedFaceOrientation)
        {
            ILineSegment2D reinforcedSideLine = reinforcedFaceOrientation == Orientation.Yaxis ? Create.LineSegment2D(0, 0, 0, 1) : Create.LineSegment2D(1, 0, 0, 0);
            int designSpecCount = crossSectionSpec.DesignSpecCount;
            List<IInternalAciRebarDesignSpec> applicableSpecs = new List<IInternalAciRebarDesignSpec>(2);
            for (int spec = 0; spec < designSpecCount; spec++)
            {
                IInternalAciRebarDesignSpec designSpec = crossSectionSpec.RebarDesignSpecs()[spec];
                if (GeometryHelper.CurvesAreAligned(designSpec.ReinforcedGeometric, reinforcedSideLine, 0.7071))
                {
                    applicableSpecs.Add(designSpec);
                }
            }
            return applicableSpecs;
        }
        /// <summary>
        /// Same alignment filter applied to the existing longitudinal bar components. Any aligned
        /// run is a candidate wherever it lies in the section; the later projection with a search
        /// width decides whether it sits beside a given face.
        /// </summary>
        private static List<AciRebarSectionComponent> ApplicableSideComponents(AciRebarSection rebar, Orientation sideFaceOrientation)
        {
            ILineSegment2D reinforcedSideLine = sideFaceOrientation == Orientation.Yaxis ? Create.LineSegment2D(0, 0, 0, 1) : Create.LineSegment2D(1, 0, 0, 0);
            int longitudinalBarCount = rebar.LongitudinalBars.Count;
            List<AciRebarSectionComponent> applicableComponents = new List<AciRebarSectionComponent>(2);
            for (int component = 0; component < longitudinalBarCount; component++)
            {
                AciRebarSectionComponent barComponent = rebar.LongitudinalBars[component];
                if (GeometryHelper.CurvesAreAligned(barComponent.ReinforcedGeometric, reinforcedSideLine, 0.7071))
                {
                    applicableComponents.Add(barComponent);
                }
            }
            return applicableComponents;
        }

        /// <summary>
        /// Reduces the gross shape to the strip between two cut lines across the face direction.
        /// For the Y orientation the lines are horizontal at y = MaxY − positive depth and y = MinY
        /// + negative depth; the region below the first and above the second is removed. Example: a
        /// section from y = 0 to 48 with depths 44 and 24 keeps 4 &lt; y &lt; 24, and with both
        /// depths 44 it keeps 4 &lt; y &lt; 44. For X the lines are vertical at x = MinX + positive
        /// depth and x = MaxX − negative depth.
        /// </summary>
        private static IShape2D TrimmedSectionShape(AciConcreteSection section, Orientation sideFaceOrientation, double positiveMomentEffectiveDepth, double negativeMomentEffectiveDepth)
        {
            // blockingVector runs along the cut lines: horizontal for the Y orientation, vertical
            // for X.
            IVector2D blockingVector = sideFaceOrientation == Orientation.Yaxis ? Create.Vector2D(1, 0) : Create.Vector2D(0, 1);

            IShape2D shape = section.SectionShape;

            IBoundingBox2D boundingBox = shape.BoundingBox();
            IPoint2D startPoint;
            IPoint2D endPoint;
            if (sideFaceOrientation == Orientation.Yaxis)
            {
                //Y side face - cutter extends from horizontal to horizontal
                double middleX = (boundingBox.MinPoint.X + boundingBox.MaxPoint.X) / 2.0;
                double highY = boundingBox.MaxPoint.Y;
                double lowY = boundingBox.MinPoint.Y;
                startPoint = Create.Point2D(middleX, highY - positiveMomentEffectiveDepth);
                endPoint = Create.Point2D(middleX, lowY + negativeMomentEffectiveDepth);
            }
            else
            {
                //X side face - cutter extends from vertical to vertical (90^o)
                double middleY = (boundingBox.MinPoint.Y + boundingBox.MaxPoint.Y) / 2.0;
                double highX = boundingBox.MaxPoint.X;
                double lowX = boundingBox.MinPoint.X;
                startPoint = Create.Point2D(lowX + positiveMomentEffectiveDepth, middleY);
                endPoint = Create.Point2D(highX - negativeMomentEffectiveDepth, middleY);
            }
            // The cut lines and cutter polygons reach a full bounding-box diagonal beyond the
            // section, so each cutter covers everything on its side whatever the outline.
            double boundingBoxDiagonal = boundingBox.DiagonalLength();
            ILineSegment2D topCutter = Create.LineSegment2D(startPoint.Translated(blockingVector.Times(-boundingBoxDiagonal)), startPoint.Translated(blockingVector.Times(boundingBoxDiagonal)));
            ILineSegment2D botCutter = Create.LineSegment2D(endPoint.Translated(blockingVector.Times(-boundingBoxDiagonal)), endPoint.Translated(blockingVector.Times(boundingBoxDiagonal)));
            // shiftVector points from a cut line into the region that cutter removes; the top
            // cutter is swept along it and the bottom cutter against it.
            IVector2D shiftVector = sideFaceOrientation == Orientation.Yaxis ? Create.Vector2D(0.0, -1.0) : Create.Vector2D(1.0, 0.0);
            IPoint2D[] topCutterPoints = new[] { topCutter.StartPoint, topCutter.EndPoint, topCutter.EndPoint.Translated(shiftVector.Times(boundingBoxDiagonal)), topCutter.StartPoint.Translated(shiftVector.Times(boundingBoxDiagonal)) };
            IPoint2D[] botCutterPoints = new[] { botCutter.StartPoint, botCutter.EndPoint, botCutter.EndPoint.Translated(shiftVector.Times(-boundingBoxDiagonal)), topCutter.StartPoint.Translated(shiftVector.Times(-boundingBoxDiagonal)) };

            ISurface2D topCutPoly = Create.Polygon2D(topCutterPoints);
            ISurface2D botCutPoly = Create.Polygon2D(botCutterPoints);

            return shape.Subtract(topCutPoly).Subtract(botCutPoly);
        }

        /// <summary>
        /// Projects a bar or layout line onto a side segment. Both segment ends are offset by
        /// ±searchWidth along parallelVector (horizontal for the Y orientation, vertical otherwise)
        /// to form a quadrilateral, which is intersected with reinforcedGeometric. Each overlapping
        /// piece adds its end fractions along reinforcedGeometric to the first two lists, and its
        /// end points projected onto sideSegment, low then high, to the last two. Returns false,
        /// with all four lists empty, when nothing overlaps.
        /// </summary>
        public static bool CalcReinforcedGeometryForSideSegment(ILineSegment2D sideSegment, ICurve2D reinforcedGeometric, Orientation reinforcedSideOrientation, double searchWidth, out List<double> reinforcedGeometricStartRatio, out List<double> reinforcedGeometricEndRatio, out List<double> sideGeometricStartRatio, out List<double> sideGeometricEndRatio)
        {
            reinforcedGeometricStartRatio = new List<double>();
            reinforcedGeometricEndRatio = new List<double>();
            sideGeometricStartRatio = new List<double>();
            sideGeometricEndRatio = new List<double>();

            IVector2D parallelVector = reinforcedSideOrientation == Orientation.Yaxis ? Create.Vector2D(1, 0) : Create.Vector2D(0, 1);

            IPoint2D pos1 = sideSegment.StartPoint.Translated(parallelVector.Times(-searchWidth));
            IPoint2D pos2 = sideSegment.StartPoint.Translated(parallelVector.Times(searchWidth));
            IPoint2D pos3 = sideSegment.EndPoint.Translated(parallelVector.Times(searchWidth));
            IPoint2D pos4 = sideSegment.EndPoint.Translated(parallelVector.Times(-searchWidth));
            IShape2D shape = Create.Polygon2D(new[] { pos1, pos2, pos3, pos4 });

            //Get Intersection with reinforced geometry...
            IList<ICurve2D> interSection = GeometryHelper.GetIntersectionCurves(shape, reinforcedGeometric);

            //If no intersection found, return false
            if (interSection == null || interSection.Count() == 0)
            {
                return false;
            }
            // Example: side segment (0,4)–(0,24), search width 3, bar line (2,10)–(2,30). The
            // piece (2,10)–(2,24) gives bar fractions 0 and 0.7 and side fractions 0.3 and 1.0.
            for (int lineSegmentToFillII = 0; lineSegmentToFillII < interSection.Count; lineSegmentToFillII++)
            {
                ICurve2D interSectionCurve = interSection[lineSegmentToFillII];
                //REINFORCED GEOMETRIC STUFF
                double startRatio = reinforcedGeometric.FractionBounded(interSectionCurve.StartPoint);
                double endRatio = reinforcedGeometric.FractionBounded(interSectionCurve.EndPoint);
                reinforcedGeometricStartRatio.Add(startRatio);
                reinforcedGeometricEndRatio.Add(endRatio);

                //SIDE FACE REINFORCEMENT STUFF
                ILineSegment2D firstCutter = Create.LineSegment2D(interSectionCurve.StartPoint.Translated(parallelVector.Times(-2.0 * searchWidth)), interSectionCurve.StartPoint.Translated(parallelVector.Times(2.0 * searchWidth)));
                ILineSegment2D secondCutter = Create.LineSegment2D(interSectionCurve.EndPoint.Translated(parallelVector.Times(-2.0 * searchWidth)), interSectionCurve.EndPoint.Translated(parallelVector.Times(2.0 * searchWidth)));
                // The side segment is lengthened by 1% at each end, so a cutter through a point
                // level with one of its end points still finds an intersection.
                ILineSegment2D sideSegmentExtended = sideSegment.Portion(-.01, 1.01);
                IPoint2D pointLow = sideSegmentExtended.Intersection(firstCutter);
                IPoint2D pointHigh = sideSegmentExtended.Intersection(secondCutter);
                double fractionLow = sideSegment.FractionBounded(pointLow);
                double fractionHigh = sideSegment.FractionBounded(pointHigh);
                // Min and Max order the pair because the piece may run opposite to the side
                // segment.
                sideGeometricStartRatio.Add(Math.Min(fractionLow, fractionHigh));
                sideGeometricEndRatio.Add(Math.Max(fractionLow, fractionHigh));
            }

            return true;
        }

        /// <summary>
        /// Runs a service-curve bending analysis at a tiny curvature about the centroid, signed per
        /// position: opposite signs for Top and Bottom, and for Left and Right. Returns the larger
        /// of the resulting MaxRebarDepth and the full dimension minus that face's torsion cover
        /// minus 0.75 in. Example: height 48 and top cover 2 give 45.25, which wins over a bar
        /// depth of 44.5.
        /// </summary>
        protected static double EffectiveDepth(AciConcreteSection concreteSection, AciRebarSection rebar, AciCrossSectionDesignSpec crossSectionSpec, BarPosition barPosition)
        {
            CrossSectionStrain strain;
            double completeDimension;
            double currentCover;
            switch (barPosition)
            {
                case BarPosition.Top:
                    strain = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0.0, -.000001, 0.0);
                    completeDimension = concreteSection.SectionProperties.MaxY - concreteSection.SectionProperties.MinY;
                    currentCover = concreteSection.TopTorsionCover;
                    break;
                case BarPosition.Bottom:
                    strain = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0.0, .000001, 0.0);
                    completeDimension = concreteSection.SectionProperties.MaxY - concreteSection.SectionProperties.MinY;
                    currentCover = concreteSection.BottomTorsionCover;
                    break;
                case BarPosition.Left:
                    strain = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0.0, 0.0, -.000001);
                    completeDimension = concreteSection.SectionProperties.MaxX - concreteSection.SectionProperties.MinX;
                    currentCover = concreteSection.LeftTorsionCover;
                    break;
                case BarPosition.Right:
                    strain = new CrossSectionStrain(concreteSection.SectionProperties.Centroid, 0.0, 0.0, .000001);
                    completeDimension = concreteSection.SectionProperties.MaxX - concreteSection.SectionProperties.MinX;
                    currentCover = concreteSection.RightTorsionCover;
                    break;
                default:
                    throw new Exception("Invalid Bar position passed into Aci_9_7_2_3_SectionDesigner.EffectiveDepth()");

            }
            // Starts from an empty section so the depth is found on the given bars plus, when a
            // spec is supplied, that spec's designable bars.
            AciRebarSection totalRebar = new AciRebarSection();
            totalRebar = totalRebar.WithOtherRebarAdded(rebar);

            // With a spec, its bars at barPosition join the analysis, so a face still awaiting
            // design already affects the depth; BasicAnalysis passes null and uses existing bars
            // only.
            if (crossSectionSpec != null)
            {
                SC.Cast(crossSectionSpec.RebarDesignSpec(SC.Cast(barPosition)));
                AciTempCrossSectionDesignSpecData designData = new AciTempCrossSectionDesignSpecData(crossSectionSpec);
                AciRebarSection fixedRebar = crossSectionSpec.CreateDesignableRebarSection(AciCriterion.cNone, AciCriterion.cNone, designData);
                IReadOnlyList<IAciRebarSectionComponent> components = fixedRebar.RebarAtPosition(barPosition);
                // The design group of the first component at that position is given a token area
                // of 0.001 square inches in tension, so those bars carry some area in the bending
                // analysis before any real sizing.
                if (components.Count > 0)
                {
                    int skinDesignGroup = SC.Cast(components[0]).DesignSpec.DesignGroup;
                    fixedRebar.SetComponentAs(skinDesignGroup, .001 * AciUnits.Inch * AciUnits.Inch, SC.Cast(DevelopmentType.Tension));
                    fixedRebar.FinishedDesigning(crossSectionSpec, designData);
                }
                totalRebar = totalRebar.WithOtherRebarAdded(fixedRebar);
            }
            AciBendingInfo extremeTensionInfo = new AciBendingInfo(concreteSection, totalRebar, strain, StressStrainCurveType.Service);
            // Taking the larger value keeps the depth at or above the cover-based estimate when
            // bars are missing or shallow.
            return Math.Max(extremeTensionInfo.MaxRebarDepth, completeDimension - currentCover - .75 * AciUnits.Inch); //0.75 dominant bar diameter
        }

        /// <summary>
        /// Decides whether the intervals [start_i, end_i] cover the range from tolFractionStart to
        /// 1 − tolFractionEnd without a gap; both lists must have equal length and pair by index.
        /// Empty input, an earliest start after the start tolerance, or a latest end before the end
        /// tolerance returns false at once. The lists are copied, so the caller's lists keep their
        /// contents.
        /// </summary>
        private static bool SideCovered(List<double> sideStartRatios, List<double> sideEndRatios, double tolFractionStart, double tolFractionEnd)
        {
            if (sideStartRatios.Count() == 0)
            {
                return false;
            }
            if (sideStartRatios.Min() > (0.0 + tolFractionStart) || sideEndRatios.Max() < (1.0 - tolFractionEnd))
            {
                return false;
            }
            sideStartRatios = new List<double>(sideStartRatios);
            sideEndRatios = new List<double>(sideEndRatios);
            double currentWorkingRatio = 0.0 + tolFractionStart;
            int iterator = 0;
            // Greedy sweep: each pass takes the first remaining interval, in list order, that
            // starts at or before the current reach. It raises the reach to that interval's end if
            // larger and removes it. Example with tolerances 0.025: [0,0.4], [0.5,1] and
            // [0.35,0.6] give reaches 0.4, 0.6 and 1.0, and 1.0 ≥ 0.975 returns true.
            while (sideStartRatios.Count() > 0)
            {
                // Each pass removes one interval, so this limit is reached only by lists longer
                // than 101 entries.
                if (iterator > 100)
                {
                    throw new Exception("Maximum iterations reached in Aci_9_7_2_3_SectionDesigner.SideCovered()");
                }
                iterator++;
                int index = sideStartRatios.FindIndex(x => x <= currentWorkingRatio);
                // No remaining interval starts within reach, so there is a gap in coverage.
                if (index < 0)
                {
                    return false;
                }
                currentWorkingRatio = Math.Max(currentWorkingRatio, sideEndRatios[index]);
                sideStartRatios.RemoveAt(index);
                sideEndRatios.RemoveAt(index);
            }

            return currentWorkingRatio >= 1.0 - tolFractionEnd;
        }



        /// <summary>
        /// Designs skin reinforcement for one orientation. It finds the side segments, specs and
        /// existing bars aligned with the face, gets effective depths and trims the section, then
        /// checks each trimmed segment for coverage by existing bars. Where a segment is short, it
        /// projects each aligned spec's layout, adds that to the coverage and records the spec's
        /// needed range on designData, which is changed in place. Bars are sized only once a range
        /// exists, and an uncovered segment yields NoSkinReinforcementDesignSpecError.
        /// </summary>
        private AciCrossSectionDesign BasicDesign(AciConcreteSection concreteSection, AciRebarSection rebarSection, IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec, AciTempCrossSectionDesignSpecData designData, Orientation sideFaceOrientation)
        {
            List<AciError> errors = new List<AciError>();
            List<AciWarning> warnings = new List<AciWarning>();
            // No forces returns an empty design with no errors.
            if (forces.Count <= 0)
            {
                return new AciCrossSectionDesign();
            }
            SubsectionType subType;
            bool sideFaceYAxis = false;
            switch (sideFaceOrientation)
            {
                case Orientation.Xaxis:
                    subType = SubsectionType.ShearCoreX;
                    break;
                case Orientation.Yaxis:
                    subType = SubsectionType.ShearCoreY;
                    sideFaceYAxis = true;
                    break;
                default:
                    throw new Exception("Invalid orientation passed into Aci_9_7_2_3_SectionDesigner::BasicDesign");
            }

            //Fall back to the gross section if the shear core has no area
            AciConcreteSection shearCore = concreteSection.ConcreteSubSection(subType);
            if (shearCore == null || shearCore.SectionProperties.Ac == 0.0)
            {
                shearCore = concreteSection;
            }

            List<List<ILineSegment2D>> applicableSurfaces = ApplicableSideFaces(concreteSection, shearCore, rebarSection, sideFaceOrientation);
            List<IInternalAciRebarDesignSpec> applicableSpecs = ApplicableSideSpecs(designSpec, sideFaceOrientation);
            List<AciRebarSectionComponent> applicableComponents = ApplicableSideComponents(rebarSection, sideFaceOrientation);

            //Determine whether positive and negative moments are applied for the side face orientation
            bool positiveMomentApplied = false;
            bool negativeMomentApplied = false;
            // The moment about X governs the Y orientation and the moment about Y governs X. A
            // zero moment counts as positive, so any force sets at least one flag.
            foreach (AciCrossSectionForce force in forces)
            {
                double procMom = sideFaceYAxis ? force.Mx : force.My;
                if (procMom >= 0)
                {
                    positiveMomentApplied = true;
                }
                if (procMom < 0)
                {
                    negativeMomentApplied = true;
                }
            }

            //get the element that is logically high depending on the side face orientation - i.e. user has to scroll "up" to read high or "down" to read low
            BarPosition[] xAxisSideFaceDir = { BarPosition.Bottom, BarPosition.Top };
            BarPosition[] yAxisSideFaceDir = { BarPosition.Right, BarPosition.Left };
            // For the Y orientation the pair is Bottom then Top, otherwise Right then Left; index
            // 0 serves positive moment and index 1 negative.
            BarPosition[] barPositions = sideFaceOrientation == Orientation.Yaxis ? xAxisSideFaceDir : yAxisSideFaceDir;

            AciConcreteSectionProperties sectionProperty = shearCore.SectionProperties;
            //Determine side length from shear core
            double sideLength = sideFaceOrientation == Orientation.Yaxis ? sectionProperty.MaxY - sectionProperty.MinY : sectionProperty.MaxX - sectionProperty.MinX;
            // A moment sign that never occurs gets half the shear-core side length in place of a
            // computed depth, for example 20 for a 40 in core.
            double positiveMomentEffectiveDepth = positiveMomentApplied ? EffectiveDepth(concreteSection, rebarSection, designSpec, barPositions[0]) : sideLength / 2.0;
            double negativeMomentEffectiveDepth = negativeMomentApplied ? EffectiveDepth(concreteSection, rebarSection, designSpec, barPositions[1]) : sideLength / 2.0;

            //(Shrink the region under consideration so skin rebar within the crack width of serviceability tension bottom region does not count)
            IShape2D trimmedSectionShape = TrimmedSectionShape(concreteSection, sideFaceOrientation, positiveMomentEffectiveDepth, negativeMomentEffectiveDepth);

            bool everySideCovered = true;
            for (int surfaceII = 0; surfaceII < applicableSurfaces.Count(); surfaceII++)
            {
                bool oneSideCovered = true;
                // Lists come in pairs per core surface, so integer division maps lists 2k and 2k+1
                // back to surface k.
                int index = surfaceII / 2;
                // The search width is a quarter of that core surface's extent across the face, its
                // bounding-box width for Y and height for X; a 16 in wide core gives 4.
                double gapSkinWidth = (sideFaceYAxis ? shearCore.SectionShape.Surface(index).BoundingBox().Width() : shearCore.SectionShape.Surface(index).BoundingBox().Height()) / 4.0;
                List<ILineSegment2D> shearSideSegments = applicableSurfaces[surfaceII];
                for (int sideIndex = 0; sideIndex < shearSideSegments.Count(); sideIndex++)
                {
                    ILineSegment2D sideLineSegment = shearSideSegments[sideIndex];
                    // Coverage ratios build up over all trimmed pieces of this one side segment
                    // and start afresh for the next segment.
                    List<double> reinforcedGeometricStartRatio = new List<double>();
                    List<double> reinforcedGeometricEndRatio = new List<double>();
                    double startTolerancePortion = 0.025;
                    double endTolerancePortion = 0.025;
                    // Only the part of the segment inside the trimmed strip is checked; a segment
                    // wholly outside it yields no pieces and leaves oneSideCovered as it was.
                    IList<ICurve2D> interSectionGeometries = GeometryHelper.GetIntersectionCurves(trimmedSectionShape, sideLineSegment);
                    if (interSectionGeometries != null && interSectionGeometries.Count() > 0)
                    {
                        // Cast assumes every intersection of a line segment with the shape comes
                        // back as a line segment.
                        List<ILineSegment2D> lineSegments = interSectionGeometries.Cast<ILineSegment2D>().ToList();
                        for (int lineSegmentII = 0; lineSegmentII < lineSegments.Count(); lineSegmentII++)
                        {
                            ILineSegment2D interSection = lineSegments[lineSegmentII];
                            for (int componentIterator = 0; componentIterator < applicableComponents.Count(); componentIterator++)
                            {
                                AciRebarSectionComponent component = applicableComponents[componentIterator];
                                ICurve2D reinforcedGeometric = component.ReinforcedGeometric;

                                // Each bar run is extended past its ends by half a bar diameter,
                                // plus the component's largest center spacing at an end whose end
                                // bar is not skipped. Example: length 20, diameter 0.75 and
                                // spacing 6 give 6.375, a fraction of 0.319 and Portion(−0.319,
                                // 1.319), about 32.75 long.
                                double leftDepth = component.IndividualRebarSection.Diameter / 2.0;
                                double rightDepth = component.IndividualRebarSection.Diameter / 2.0;
                                if (!component.StartBarSkipped)
                                {
                                    leftDepth += component.MaxCenterSpacing();
                                }
                                if (!component.EndBarSkipped)
                                {
                                    rightDepth += component.MaxCenterSpacing();
                                }
                                double depthFraction = leftDepth / reinforcedGeometric.Length();
                                double rightDepthFraction = rightDepth / reinforcedGeometric.Length();

                                reinforcedGeometric = reinforcedGeometric.Portion(0.0 - depthFraction, 1.0 + rightDepthFraction);
                                List<double> reinforcedGeomencticFractionStart;
                                List<double> reinforcedGeomencticFractionEnd;
                                List<double> sideGeometricFractionStart;
                                List<double> sideGeometricFractionEnd;
                                // By argument position, the lists named reinforcedGeomenctic*
                                // receive the side-segment ratios and sideGeometric* receive the
                                // ratios along the bar, so coverage builds up along the side
                                // segment.
                                if (CalcReinforcedGeometryForSideSegment(interSection, reinforcedGeometric, sideFaceOrientation, gapSkinWidth, out sideGeometricFractionStart, out sideGeometricFractionEnd, out reinforcedGeomencticFractionStart, out reinforcedGeomencticFractionEnd))
                                {
                                    reinforcedGeometricStartRatio.AddRange(reinforcedGeomencticFractionStart);
                                    reinforcedGeometricEndRatio.AddRange(reinforcedGeomencticFractionEnd);
                                }
                            }
                            // Checked after each piece against everything gathered so far for this
                            // segment; the design specs are consulted only while that coverage
                            // falls short.
                            if (!SideCovered(reinforcedGeometricStartRatio, reinforcedGeometricEndRatio, startTolerancePortion, endTolerancePortion))
                            {
                                for (int specIterator = 0; specIterator < applicableSpecs.Count(); specIterator++)
                                {
                                    IInternalAciRebarDesignSpec designSpecProc = applicableSpecs[specIterator];
                                    // The spec's position in the full spec list selects its
                                    // temporary design data.
                                    int designSpecIndex = designSpec.RebarDesignSpecs().IndexOf(designSpecProc);
                                    AciTempRebarDesignSpecData designSpecDesign = designData.RebarDesignSpecData(designSpecIndex);
                                    double minFrection = 1.0, maxFraction = 0.0;
                                    // Layout lines over the whole 0 to 1 range of the spec's
                                    // current layout are projected like existing bars but without
                                    // the end extension, and their side ratios also count toward
                                    // coverage.
                                    List<ICurve2D> lines = designSpecProc.CurrentLayoutGeometricLines(0.0, 1.0, designSpecDesign);
                                    for (int lineIndex = 0; lineIndex < lines.Count; lineIndex++)
                                    {
                                        ICurve2D reinforcedGeometric = lines[lineIndex];
                                        List<double> reinforcedGeomencticFractionStart;
                                        List<double> reinforcedGeomencticFractionEnd;
                                        List<double> sideGeometricFractionStart;
                                        List<double> sideGeometricFractionEnd;
                                        if (CalcReinforcedGeometryForSideSegment(interSection, reinforcedGeometric, sideFaceOrientation, gapSkinWidth, out sideGeometricFractionStart, out sideGeometricFractionEnd, out reinforcedGeomencticFractionStart, out reinforcedGeomencticFractionEnd))
                                        {
                                            reinforcedGeometricStartRatio.AddRange(reinforcedGeomencticFractionStart);
                                            reinforcedGeometricEndRatio.AddRange(reinforcedGeomencticFractionEnd);
                                            // These locals hold ratios along the layout line, so
                                            // min and max mark the part of that line lying beside
                                            // the face; each intersecting line sets them afresh.
                                            minFrection = sideGeometricFractionStart.Min();
                                            maxFraction = sideGeometricFractionEnd.Max();
                                        }
                                    }
                                    // The starting values 1 and 0 leave max not above min when no
                                    // line intersects, so no range is set.
                                    if (maxFraction > minFrection)
                                    {
                                        // With no ranges recorded yet, the new range is stored as
                                        // is. Otherwise a spec whose stored range is empty (start
                                        // ≥ end) takes the new range, and one with a proper range
                                        // takes the union; stored 0.2–0.5 with new 0.4–0.8 gives
                                        // 0.2–0.8.
                                        if (!designData.ReinforcedRanges.HasRanges)
                                        {
                                            var applicableRange = new ReinforcedRange(minFrection, maxFraction, false, false);
                                            designData.SetTemporaryReinforcingRange(designSpecProc, applicableRange);
                                        }
                                        else
                                        {
                                            var previousRange = designData.ReinforcedRange(designSpecProc);
                                            ReinforcedRange applicableRange;
                                            if (previousRange.StartFraction >= previousRange.EndFraction)
                                            {
                                                applicableRange = new ReinforcedRange(minFrection, maxFraction, false, false);
                                            }
                                            else
                                            {
                                                applicableRange = new ReinforcedRange(Math.Min(minFrection, previousRange.StartFraction), Math.Max(maxFraction, previousRange.EndFraction), false, false);
                                            }
                                            designData.SetTemporaryReinforcingRange(designSpecProc, applicableRange);
                                        }

                                    }
                                }
                            }
                        }
                        // The final verdict for the segment uses existing and spec coverage
                        // together, so a side covered only by a planned layout passes.
                        bool theSideIsCovered = SideCovered(reinforcedGeometricStartRatio, reinforcedGeometricEndRatio, startTolerancePortion, endTolerancePortion);
                        oneSideCovered = oneSideCovered && theSideIsCovered;
                    }
                }
                everySideCovered = everySideCovered && oneSideCovered;
            }
            // One uncovered segment on any face fails the whole orientation.
            if (!everySideCovered)
            {
                errors.Add(AciError.NoSkinReinforcementDesignSpecError);
            }

            Aci_24_3_2_DesignFunction.TensionFaceTreatment tensionTreatment;
            switch (sideFaceOrientation)
            {
                case Orientation.Xaxis:
                    tensionTreatment = Aci_24_3_2_DesignFunction.TensionFaceTreatment.TensionHalfXAxisOrientation;
                    break;
                case Orientation.Yaxis:
                    tensionTreatment = Aci_24_3_2_DesignFunction.TensionFaceTreatment.TensionHalfYAxisOrientation;
                    break;
                default:
                    throw new Exception("Incorrect orientation specified in Aci_9_7_2_3_SectionDesigner()");
            }
            // No range on designData leaves nothing to size, and the result carries only the
            // errors. designData is the same object in both orientation passes of InternalDesign,
            // so ranges set by the Y pass are present here during the X pass.
            if (!designData.ReinforcedRanges.HasRanges)
            {
                return new AciCrossSectionDesign(new AciRebarSection(), errors, warnings);
            }

            Aci_24_3_2_DesignFunction designClass = new Aci_24_3_2_DesignFunction(Criterion, tensionTreatment);
            // Bars are created from the spec with the 24.3.2 criterion in both criterion
            // arguments, using the ranges now stored on designData.
            AciRebarSection rebarAddition = designSpec.CreateDesignableRebarSection(designClass.Criterion, designClass.Criterion, designData);
            foreach (AciRebarSectionComponent component in rebarAddition.LongitudinalBars)
            {
                // Each created component starts at twice its rebar type's UnitAs, in tension,
                // before the generic design runs.
                double minArea = component.RebarType.UnitAs * 2;
                component.SetAs(minArea, DevelopmentType.Tension);
            }
            // The generic design works force by force in SingleForce mode, starting from
            // rebarAddition; its errors and warnings follow this rule's own.
            AciCrossSectionDesign design = AciDesignerHelper.GenericDesign(concreteSection, rebarSection, forces, designSpec, designData, designClass, AciDesignerHelper.DesignMode.SingleForce, true, rebarAddition);
            errors.AddRange(design.Errors);
            warnings.AddRange(design.Warnings);
            return new AciCrossSectionDesign(design.Rebar, errors, warnings);
        }

        /// <summary>
        /// Analysis counterpart of BasicDesign for one orientation: the same face, depth and
        /// trimming steps, but only existing bars count and the effective depths ignore any design
        /// spec. An uncovered segment adds a failing criterion and the
        /// InsufficentSkinReinforcementSideCoverage warning. The generic 24.3.2 check then runs
        /// whatever the coverage result and is merged in.
        /// </summary>
        private AciCrossSectionDesignRuleAnalysis BasicAnalysis(AciConcreteSection concreteSection, AciRebarSection rebarSection, IList<AciCrossSectionForce> forces, Orientation sideFaceOrientation, bool includeEquations)
        {
            AciCrossSectionDesignRuleAnalysis analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            // No forces returns a finished analysis with nothing recorded.
            if (forces.Count <= 0)
            {
                analysis.FinishedBuilding();
                return analysis;
            }
            SubsectionType subType;
            bool sideFaceYAxis = false;
            switch (sideFaceOrientation)
            {
                case Orientation.Xaxis:
                    subType = SubsectionType.ShearCoreX;
                    break;
                case Orientation.Yaxis:
                    subType = SubsectionType.ShearCoreY;
                    sideFaceYAxis = true;
                    break;
                default:
                    throw new Exception("Invalid orientation passed into Aci_9_7_2_3_SectionDesigner::BasicDesign");
            }

            //Fall back to the gross section if the shear core has no area
            AciConcreteSection shearCore = concreteSection.ConcreteSubSection(subType);
            if (shearCore == null || shearCore.SectionProperties.Ac == 0.0)
            {
                shearCore = concreteSection;
            }

            List<List<ILineSegment2D>> applicableSurfaces = ApplicableSideFaces(concreteSection, shearCore, rebarSection, sideFaceOrientation);
            List<AciRebarSectionComponent> applicableComponents = ApplicableSideComponents(rebarSection, sideFaceOrientation);

            //Determine whether positive and negative moments are applied for the side face orientation
            bool positiveMomentApplied = false;
            bool negativeMomentApplied = false;
            foreach (AciCrossSectionForce force in forces)
            {
                double procMom = sideFaceYAxis ? force.Mx : force.My;
                if (procMom >= 0)
                {
                    positiveMomentApplied = true;
                }
                if (procMom < 0)
                {
                    negativeMomentApplied = true;
                }
            }

            //get the element that is logically high depending on the side face orientation - i.e. user has to scroll "up" to read high or "down" to read low
            BarPosition[] xAxisSideFaceDir = { BarPosition.Bottom, BarPosition.Top };
            BarPosition[] yAxisSideFaceDir = { BarPosition.Right, BarPosition.Left };
            BarPosition[] barPositions = sideFaceOrientation == Orientation.Yaxis ? xAxisSideFaceDir : yAxisSideFaceDir;

            AciConcreteSectionProperties sectionProperty = shearCore.SectionProperties;
            //Determine side length from shear core
            double sideLength = sideFaceOrientation == Orientation.Yaxis ? sectionProperty.MaxY - sectionProperty.MinY : sectionProperty.MaxX - sectionProperty.MinX;
            // A null spec means the depths come from existing bars and covers alone.
            double positiveMomentEffectiveDepth = positiveMomentApplied ? EffectiveDepth(concreteSection, rebarSection, null, barPositions[0]) : sideLength / 2.0;
            double negativeMomentEffectiveDepth = negativeMomentApplied ? EffectiveDepth(concreteSection, rebarSection, null, barPositions[1]) : sideLength / 2.0;

            //(Shrink the region under consideration so skin rebar within the crack width of serviceability tension bottom region does not count)
            IShape2D trimmedSectionShape = TrimmedSectionShape(concreteSection, sideFaceOrientation, positiveMomentEffectiveDepth, negativeMomentEffectiveDepth);

            bool everySideCovered = true;
            for (int surfaceII = 0; surfaceII < applicableSurfaces.Count(); surfaceII++)
            {
                bool oneSideCovered = true;
                int index = surfaceII / 2;
                double gapSkinWidth = (sideFaceYAxis ? shearCore.SectionShape.Surface(index).BoundingBox().Width() : shearCore.SectionShape.Surface(index).BoundingBox().Height()) / 4.0;
                List<ILineSegment2D> shearSideSegments = applicableSurfaces[surfaceII];
                for (int sideIndex = 0; sideIndex < shearSideSegments.Count(); sideIndex++)
                {
                    ILineSegment2D sideLineSegment = shearSideSegments[sideIndex];
                    List<double> reinforcedGeometricStartRatio = new List<double>();
                    List<double> reinforcedGeometricEndRatio = new List<double>();
                    IList<ICurve2D> interSectionGeometries = GeometryHelper.GetIntersectionCurves(trimmedSectionShape, sideLineSegment);
                    if (interSectionGeometries != null && interSectionGeometries.Count() > 0)
                    {
                        List<ILineSegment2D> lineSegments = interSectionGeometries.Cast<ILineSegment2D>().ToList();
                        for (int lineSegmentII = 0; lineSegmentII < lineSegments.Count(); lineSegmentII++)
                        {
                            ILineSegment2D interSection = lineSegments[lineSegmentII];
                            for (int componentIterator = 0; componentIterator < applicableComponents.Count(); componentIterator++)
                            {
                                AciRebarSectionComponent component = applicableComponents[componentIterator];
                                ICurve2D reinforcedGeometric = component.ReinforcedGeometric;

                                double leftDepth = component.IndividualRebarSection.Diameter / 2.0;
                                double rightDepth = component.IndividualRebarSection.Diameter / 2.0;
                                if (!component.StartBarSkipped)
                                {
                                    leftDepth += component.MaxCenterSpacing();
                                }
                                if (!component.EndBarSkipped)
                                {
                                    rightDepth += component.MaxCenterSpacing();
                                }
                                double depthFraction = leftDepth / reinforcedGeometric.Length();
                                double rightDepthFraction = rightDepth / reinforcedGeometric.Length();

                                reinforcedGeometric = reinforcedGeometric.Portion(0.0 - depthFraction, 1.0 + rightDepthFraction);
                                List<double> reinforcedGeomencticFractionStart;
                                List<double> reinforcedGeomencticFractionEnd;
                                List<double> sideGeometricFractionStart;
                                List<double> sideGeometricFractionEnd;
                                if (CalcReinforcedGeometryForSideSegment(interSection, reinforcedGeometric, sideFaceOrientation, gapSkinWidth, out sideGeometricFractionStart, out sideGeometricFractionEnd, out reinforcedGeomencticFractionStart, out reinforcedGeomencticFractionEnd))
                                {
                                    reinforcedGeometricStartRatio.AddRange(reinforcedGeomencticFractionStart);
                                    reinforcedGeometricEndRatio.AddRange(reinforcedGeomencticFractionEnd);
                                }
                            }
                        }
                        // Coverage is judged once per side segment, after all its pieces are
                        // gathered, with a 2.5% allowance at each end; intervals reaching from
                        // 0.02 to 0.98 pass.
                        double startTolerancePortion = 0.025;
                        double endTolerancePortion = 0.025;
                        bool theSideIsCovered = SideCovered(reinforcedGeometricStartRatio, reinforcedGeometricEndRatio, startTolerancePortion, endTolerancePortion);
                        oneSideCovered = oneSideCovered && theSideIsCovered;
                    }
                }
                everySideCovered = everySideCovered && oneSideCovered;
            }
            if (!everySideCovered)
            {
                analysis.AddFailingCriterion(Criterion);
                analysis.AddWarning(AciWarning.InsufficentSkinReinforcementSideCoverage);
            }

            Aci_24_3_2_DesignFunction.TensionFaceTreatment tensionTreatment;
            switch (sideFaceOrientation)
            {
                case Orientation.Xaxis:
                    tensionTreatment = Aci_24_3_2_DesignFunction.TensionFaceTreatment.TensionHalfXAxisOrientation;
                    break;
                case Orientation.Yaxis:
                    tensionTreatment = Aci_24_3_2_DesignFunction.TensionFaceTreatment.TensionHalfYAxisOrientation;
                    break;
                default:
                    throw new Exception("Incorrect orientation specified in Aci_9_7_2_3_SectionDesigner()");
            }
            Aci_24_3_2_DesignFunction designClass = new Aci_24_3_2_DesignFunction(Criterion, tensionTreatment);
            // The check runs even when coverage failed, so coverage results and the check's own
            // results are reported together.
            AciCrossSectionDesignRuleAnalysis internalAnalysis = AciDesignerHelper.GenericCheck(concreteSection, rebarSection, forces, designClass, includeEquations);
            // The wrapper is finished before the inner analysis is merged into it.
            analysis.FinishedBuilding();
            return analysis.WithAnalysisIncorporated(internalAnalysis);
        }

        /// <summary>
        /// Combines the fixed rebar and the working design's rebar into one existing section. It
        /// then designs the Y orientation and the X orientation in that order, each only when the
        /// core along it exceeds 36 in. Both passes receive the same existingRebar, while
        /// designData carries over from one to the next. When neither orientation qualifies, the
        /// empty design is returned.
        /// </summary>
        protected override AciCrossSectionDesign InternalDesign(AciConcreteSection concreteSection, AciRebarSection fixedRebar, AciCrossSectionDesign workingDesign, IList<AciCrossSectionForce> forces, AciCrossSectionDesignSpec designSpec, AciTempCrossSectionDesignSpecData designData, double spanRatio)
        {
            AciCrossSectionDesign design = new AciCrossSectionDesign();
            AciRebarSection existingRebar = new AciRebarSection();
            if (fixedRebar != null)
            {
                existingRebar = existingRebar.WithOtherRebarAdded(fixedRebar);
            }
            if (workingDesign != null)
            {
                existingRebar = existingRebar.WithOtherRebarAdded(workingDesign.Rebar);
            }
            if (RequiresSkinReinforcement(concreteSection, Orientation.Yaxis))
            {
                //1. YAxis Orientation Design
                AciCrossSectionDesign ySideFaceDesign = BasicDesign(concreteSection, existingRebar, forces, designSpec, designData, Orientation.Yaxis);
                design = design.WithDesignIncorporated(ySideFaceDesign);
            }
            //2. XAxis Orientation Design
            if (RequiresSkinReinforcement(concreteSection, Orientation.Xaxis))
            {
                AciCrossSectionDesign xSideFaceDesign = BasicDesign(concreteSection, existingRebar, forces, designSpec, designData, Orientation.Xaxis);
                design = design.WithDesignIncorporated(xSideFaceDesign);
            }
            return design;
        }

        /// <summary>
        /// Starts from an empty, finished analysis and merges in the Y then X orientation results,
        /// each only when that orientation needs skin reinforcement; a section within 36 in both
        /// ways returns the empty analysis.
        /// </summary>
        protected override AciCrossSectionDesignRuleAnalysis InternalAnalyze(AciConcreteSection concreteSection, AciRebarSection rebar, IList<AciCrossSectionForce> forces, double spanRatio, bool includeEquations)
        {
            AciCrossSectionDesignRuleAnalysis analysis = new AciCrossSectionDesignRuleAnalysis(DesignRule);
            analysis.FinishedBuilding();
            if (RequiresSkinReinforcement(concreteSection, Orientation.Yaxis))
            {
                //1. YAxis Orientation Design
                AciCrossSectionDesignRuleAnalysis ySideFaceAnalysis = BasicAnalysis(concreteSection, rebar, forces, Orientation.Yaxis, includeEquations);
                analysis = analysis.WithAnalysisIncorporated(ySideFaceAnalysis);
            }
            //2. XAxis Orientation Design
            if (RequiresSkinReinforcement(concreteSection, Orientation.Xaxis))
            {
                AciCrossSectionDesignRuleAnalysis xSideFaceAnalysis = BasicAnalysis(concreteSection, rebar, forces, Orientation.Xaxis, includeEquations);
                analysis = analysis.WithAnalysisIncorporated(xSideFaceAnalysis);
            }
            return analysis;
        }
    }
}
