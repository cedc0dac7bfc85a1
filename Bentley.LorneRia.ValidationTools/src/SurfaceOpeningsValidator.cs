/*
 * Validates polygonal and circular surface openings and stores one combined status on the input.
 * Run can report duplicate openings, then group openings that overlap on the same surface, then
 * check each opening's own geometry, and every stage feeds one ValidationStatusResult. The overlap
 * test works per surface: each opening attached to a surface is projected into that surface's
 * local axis and tested pairwise in its XY plane. Overlapping pairs are merged into connected
 * groups, and each group is reported as one error. Three configuration flags switch these stages
 * on or off.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Modeling;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.ValidationTools
{
    public class SurfaceOpeningsValidator : Services.IServiceProvider
    {
        /// <summary>
        /// Tags which fields of OpeningInfo hold meaningful values.
        /// </summary>
        enum OpeningType
        {
            Polygon,
            Circle
        }

        /// <summary>
        /// An opening reduced to the surface's local coordinates. Polygon is set only for the
        /// Polygon type, and Center and Radius only for Circle; the unused fields stay null or
        /// zero.
        /// </summary>
        struct OpeningInfo
        {
            public OpeningInfo(Polygon polygon)
            {
                Polygon = polygon;
                Center = DPoint3d.Zero;
                Radius = default(double);
                Type = OpeningType.Polygon;
            }
            public OpeningInfo(DPoint3d center, double radius)
            {
                Polygon = null;
                Center = center;
                Radius = radius;
                Type = OpeningType.Circle;
            }

            public Polygon Polygon { get; private set; }
            public DPoint3d Center { get; private set; }
            public double Radius { get; private set; }
            public OpeningType Type { get; private set; }
        }

        private static Guid m_guid = new Guid("EFA8BB36-5C43-4364-9D9E-235867D5A149");

        private readonly SurfaceOpeningValidatorConfiguration m_config;
        private readonly ValidationTools m_tools;
        /// <summary>
        /// Largest local Z offset an opening may have and still count as lying in its surface's
        /// plane.
        /// </summary>
        private readonly double m_outOfPlaneTolerance;
        /// <summary>
        /// Extra gap added to the distance tests, so openings that come within this distance of
        /// each other are reported as overlapping.
        /// </summary>
        private readonly double m_mergeNodesTolerance;
        private readonly SurfaceLocalAxis m_surfaceLocalAxis;
        /// <summary>
        /// Model-wide opening collections queried per surface, so the overlap check sees every
        /// opening attached to a surface, not only the openings passed to Run.
        /// </summary>
        private readonly SurfaceOpenings m_polygonOpenings;
        private readonly SurfaceCircularOpenings m_circularOpenings;
        private readonly SurfaceModifiers m_regions;
        private readonly LineModifiers m_referenceLines;
        private readonly Action<string> m_action;

        public SurfaceOpeningsValidator(
            SurfaceOpeningValidatorConfiguration config,
            ValidationTools tools,
            double outOfPlaneTolerance,
            double mergeNodesTolerance,
            SurfaceLocalAxis surfaceLocalAxis,
            SurfaceOpenings polygonOpenings,
            SurfaceCircularOpenings circularOpenings,
            SurfaceModifiers regions,
            LineModifiers referenceLines,
            Action<string> action)
        {
            m_config = config;
            m_tools = tools;
            m_outOfPlaneTolerance = outOfPlaneTolerance;
            m_mergeNodesTolerance = mergeNodesTolerance;
            m_surfaceLocalAxis = surfaceLocalAxis;
            m_polygonOpenings = polygonOpenings;
            m_circularOpenings = circularOpenings;
            m_regions = regions;
            m_referenceLines = referenceLines;
            m_action = action;
        }

        /// <summary>
        /// Collects each distinct non-null surface referenced by either kind of opening; openings
        /// without a surface take no part in the overlap check.
        /// </summary>
        private IEnumerable<Surface> GetSurfaces(OpeningsToValidate collections)
        {
            var surfaces = new HashSet<Surface>();
            foreach (var item in collections.PolygonalOpenings)
                if (item.Surface != null && !surfaces.Contains(item.Surface))
                    surfaces.Add(item.Surface);

            foreach (var item in collections.CircularOpenings)
                if (item.Surface != null && !surfaces.Contains(item.Surface))
                    surfaces.Add(item.Surface);

            return surfaces;
        }

        /// <summary>
        /// Lazily yields one group of overlapping openings per connected cluster, surface by
        /// surface, and skips surfaces whose geometry is invalid.
        /// </summary>
        private IEnumerable<IEnumerable<ObjectItem>> CheckSurfacesOpenings(OpeningsToValidate collections)
        {
            foreach (var surface in GetSurfaces(collections))
            {
                if (!surface.HasValidGeometry())
                    continue;

                var openings = new List<ObjectItem>();
                openings.AddRange(m_polygonOpenings.OpeningsAttachedTo(surface));
                openings.AddRange(m_circularOpenings.OpeningsAttachedTo(surface));

                if (!surface.HasValidGeometry())
                    continue;

                // Both kinds of opening are brought into this frame, so they can be compared in
                // the surface's XY plane.
                var axis = m_surfaceLocalAxis[surface];

                // Check if there is any overlap between all openings (Circle vs Circle, Circle vs Polygon, Polygon vs Polygon)
                foreach (var item in GetOverlappedOpenings(axis, openings))
                    yield return item;
            }
        }

        /// <summary>
        /// Converts the opening's points into the axis frame. It fails on invalid geometry, on a
        /// failed conversion, or when the polygon lies off the XY plane by more than
        /// m_outOfPlaneTolerance, so such openings never take part in overlap tests.
        /// </summary>
        private bool TryLocalPolygon(IAxis axis, SurfaceOpening opening, out Polygon polygon)
        {
            polygon = null;
            if (!opening.HasValidGeometry())
                return false;

            if (!SurfaceOpening.TryLocalPolygon(opening.Points, axis, out polygon))
                return false;
            return polygon.IsInPlaneXY(m_outOfPlaneTolerance);
        }

        /// <summary>
        /// Only the centre is checked against the plane: its local Z must lie within
        /// m_outOfPlaneTolerance of zero. The radius is read later from the opening itself.
        /// </summary>
        private bool TryLocalCircle(IAxis axis, SurfaceCircularOpening opening, out DPoint3d center)
        {
            center = DPoint3d.Zero;
            if (!opening.HasValidGeometry())
                return false;

            center = axis.WorldToLocal(opening.Center());
            return Math.Abs(center.Z) < m_outOfPlaneTolerance;
        }

        /// <summary>
        /// Tests each unordered pair once, because j starts after i, and records each overlapping
        /// pair as a two-element set before merging sets that share an opening. For n openings this
        /// makes n(n-1)/2 tests, so 4 openings give 6.
        /// </summary>
        private IEnumerable<HashSet<ObjectItem>> GetOverlappedOpenings(IAxis axis, List<ObjectItem> openings)
        {
            var overlaped = new List<HashSet<ObjectItem>>();
            for (int i = 0; i < openings.Count; i++)
            {
                for (int j = i + 1; j < openings.Count; j++)
                {
                    if (Overlaps(axis, openings[i], openings[j]))
                        overlaped.Add(new HashSet<ObjectItem> { openings[i],
                                                                openings[j] });
                }
            }
            Join(overlaped);
            return overlaped;
        }

        /// <summary>
        /// Merges the sets in place until no two share a member. Scanning from the end, it unions
        /// the first intersecting pair into the lower index, removes the higher one and restarts
        /// the scan. Example: {A,B},{C,D},{B,C} becomes {A,B},{B,C,D} and then {A,B,C,D}.
        /// </summary>
        private bool Join(List<HashSet<ObjectItem>> overlaped)
        {
            for (int i = overlaped.Count - 1; i >= 0; i--)
                for (int j = i - 1; j >= 0; j--)
                    if (overlaped[i].Intersect(overlaped[j]).Any())
                    {
                        overlaped[j] = new HashSet<ObjectItem>(overlaped[i].Union(overlaped[j]));
                        overlaped.RemoveAt(i);
                        return Join(overlaped);
                    }
            return false;
        }

        /// <summary>
        /// A non-null area intersection of the two polygons counts as an overlap.
        /// </summary>
        private bool PolygonIntersectsPolygon(Polygon polygon1, Polygon polygon2)
        {
            return CurveVector.AreaIntersection(polygon1, polygon2) != null;
        }

        /// <summary>
        /// Overlaps when the polygon's nearest XY approach to the centre is less than the radius
        /// plus m_mergeNodesTolerance. For example, with radius 0.5, tolerance 0.01 and distance
        /// 0.505, the test gives 0.505 &lt; 0.51, so they overlap.
        /// </summary>
        private bool PolygonIntersectsCircle(Polygon polygon, DPoint3d center, double radius)
        {
            return polygon.MinimumDistanceXY(center) < radius + m_mergeNodesTolerance;
        }

        /// <summary>
        /// Uses the XY distance between the centres. With centres 2.0 apart, radii 1.0 and 0.99 and
        /// tolerance 0.02, the test gives 2.0 &lt; 2.01, so they overlap.
        /// </summary>
        private bool CircleIntersectsCircle(DPoint3d center1, double radius1, DPoint3d center2, double radius2)
        {
            return center1.DistanceXY(center2) < radius1 + radius2 + m_mergeNodesTolerance;
        }

        /// <summary>
        /// Returns false with a default info for any other opening type, or when projection into
        /// the surface plane fails.
        /// </summary>
        private bool GetOpeningInfo(IAxis axis, ObjectItem opening, out OpeningInfo info)
        {
            info = default(OpeningInfo);
            switch (opening)
            {
                case SurfaceOpening polygon:
                    if (!TryLocalPolygon(axis, polygon, out var localPolygon))
                        return false;
                    info = new OpeningInfo(localPolygon);
                    break;
                case SurfaceCircularOpening circle:
                    if (!TryLocalCircle(axis, circle, out var localCenter))
                        return false;
                    info = new OpeningInfo(localCenter, circle.Radius.ToDouble());
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// If either opening cannot be placed in the surface plane, the pair is treated as not
        /// overlapping instead of being reported.
        /// </summary>
        private bool Overlaps(IAxis axis, ObjectItem opening1, ObjectItem opening2)
        {
            if (!GetOpeningInfo(axis, opening1, out var info1))
                return false;
            if (!GetOpeningInfo(axis, opening2, out var info2))
                return false;

            var relationship = (info1.Type, info2.Type);
            switch (relationship)
            {
                case (OpeningType.Polygon, OpeningType.Polygon):
                    return PolygonIntersectsPolygon(info1.Polygon,
                                                       info2.Polygon);

                case (OpeningType.Circle, OpeningType.Circle):
                    return CircleIntersectsCircle(info1.Center,
                                                  info1.Radius,
                                                  info2.Center,
                                                  info2.Radius);

                // Mixed pairs go to the same polygon-circle test in whichever order they arrive.
                case (OpeningType.Polygon, OpeningType.Circle):
                    return PolygonIntersectsCircle(info1.Polygon,
                                                   info2.Center,
                                                   info2.Radius);


                case (OpeningType.Circle, OpeningType.Polygon):
                    return PolygonIntersectsCircle(info2.Polygon,
                                                   info1.Center,
                                                   info1.Radius);
            }
            return false;
        }

        /// <summary>
        /// Each overlap group is passed as a whole to one AddMessage call and fails the status.
        /// </summary>
        private void ValidateOverlapped(ValidationStatusResult result, OpeningsToValidate collections)
        {
            foreach (var items in CheckSurfacesOpenings(collections))
            {
                string worksheetName;
                // The type of the group's first enumerated item decides which worksheet the
                // message's action opens.
                if (items.First() is SurfaceOpening)
                    worksheetName = "Worksheet.Surface.Openings";
                else
                    worksheetName = "Worksheet.Surface.Circular.Opening";

                m_tools.AddMessage(items,
                                   Analysis.ERROR_OPENINGS_OVERLAPPED,
                                   MessageType.Error,
                                   () => m_action(worksheetName));
                result.Check(ValidationStatus.Failed);
            }
        }

        /// <summary>
        /// Runs only when CheckInvalidGeometryOpening is set. An opening with invalid connectivity
        /// or a missing or invalid surface gets one error and stops there, because the plane and
        /// containment checks need both the points and the surface.
        /// </summary>
        private void RunPolygonalOpenings(OpeningsToValidate openings, ValidationStatusResult status)
        {
            if (!m_config.CheckInvalidGeometryOpening)
                return;

            m_tools.Validate(status,
                             opening =>
                             {
                                 var messages = new List<MessageItem>();
                                 if (!opening.HasValidGeometry())
                                 {
                                     messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_INVALID_SURFACE_OPENINGS_NODES_CONNECTIVITY));
                                     return messages;
                                 }

                                 if (opening.Surface == null || !opening.Surface.HasValidGeometry())
                                 {
                                     messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_OPENINGS_WITHOUT_SURFACE_REFERENCE));
                                     return messages;
                                 }

                                 var local = m_surfaceLocalAxis[opening.Surface];
                                 // Both polygons are expressed in the surface's local frame, so
                                 // planarity and containment are judged in its XY plane; the
                                 // out-of-plane and outside-surface errors can both be raised for
                                 // the same opening.
                                 var localPoints = ValidationExtensions.WorldToLocal(local, opening.Polygon);
                                 var surfacePoints = ValidationExtensions.WorldToLocal(local, opening.Surface.Polygon);

                                 if (!localPoints.IsPlanarXY(m_outOfPlaneTolerance))
                                     messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_POLYGON_OPENING_OUT_OF_PLANE));
                                 if (surfacePoints.IsOutsideXY(localPoints))
                                     messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_POLYGON_OPENING_OUTSIDE_SURFACE));

                                 return messages;
                             },
                             openings.PolygonalOpenings,
                             () => m_action("Worksheet.Surface.Openings"));
        }

        /// <summary>
        /// Circular openings get only the geometry validity check, under the same
        /// CheckInvalidGeometryOpening flag as the polygonal checks.
        /// </summary>
        private void RunCircularOpenings(OpeningsToValidate openings, ValidationStatusResult status)
        {
            if (!m_config.CheckInvalidGeometryOpening)
                return;

            m_tools.Validate(status,
                             opening =>
                             {
                                 var messages = new List<MessageItem>();
                                 if (!opening.HasValidGeometry())
                                     messages.Add(new MessageItem(MessageType.Error, Analysis.ERROR_OPENINGS_WITHOUT_NODE_REFERENCE));

                                 return messages;
                             },
                             openings.CircularOpenings,
                             () => m_action("Worksheet.Surface.Circular.Opening"));
        }

        /// <summary>
        /// Stages run in this order: duplicates, then overlaps, then per-opening geometry. Every
        /// stage writes into the same status, and the result is stored on the input only at the
        /// end.
        /// </summary>
        public void Run(OpeningsToValidate openings)
        {
            var status = new ValidationStatusResult();

            if (m_config.CheckDuplicateOpening)
            {
                ValidateDuplicateOpenings(status, openings.PolygonalOpenings);
                ValidateDuplicateCircularOpenings(status, openings.CircularOpenings);
            }

            if (m_config.CheckOverlapOpening)
                ValidateOverlapped(status, openings);

            RunPolygonalOpenings(openings, status);
            RunCircularOpenings(openings, status);

            openings.Status = status.Value;
        }

        /// <summary>
        /// ModelingService returns groups of duplicates, and each group gets one error message and
        /// fails the status.
        /// </summary>
        private void ValidateDuplicateOpenings(ValidationStatusResult status, IEnumerable<SurfaceOpening> Openings)
        {
            foreach (var items in ModelingService.DuplicatedPolygonalOpenings(Openings))
            {
                m_tools.AddMessage(items, Analysis.ERROR_DUPLICATE_POLYGONAL_OPENINGS, MessageType.Error, () => m_action("Worksheet.Surface.Openings"));
                status.Check(ValidationStatus.Failed);
            }
        }

        private void ValidateDuplicateCircularOpenings(ValidationStatusResult status, IEnumerable<SurfaceCircularOpening> curcularOpenings)
        {
            foreach (var items in ModelingService.DuplicatedCircularOpenings(curcularOpenings))
            {
                m_tools.AddMessage(items, Analysis.ERROR_DUPLICATE_CIRCULAR_OPENINGS, MessageType.Error, () => m_action("Worksheet.Surface.Circular.Opening"));
                status.Check(ValidationStatus.Failed);
            }
        }

        public Guid Guid => m_guid;

        public string Name => "SurfaceOpeningsValidator";

        public Type TargetType => typeof(OpeningsToValidate);
    }
}
