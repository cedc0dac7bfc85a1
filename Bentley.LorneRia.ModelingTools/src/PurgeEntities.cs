/*
 * Finds and purges faulty or redundant model elements, and defines the settings and transform
 * generators for repeated copies of a model. PurgeEntities.Run goes through the checks enabled in
 * its PurgeConfiguration. Most checks ask ModelingService for groups or sets of offending
 * elements, and each check then passes them to the configuration's PurgeElements. Each check that
 * finds something adds one formatted count line to a shared list, and Run reports that list as a
 * single info message at the end. Each RepeatModel subclass turns its RepeatConfig into a lazy
 * sequence of placement axes, and SourceModel bundles the elements and collections that a repeat
 * reads.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Modeling;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.ModelingTools
{
    public class PurgeEntities : Services.IServiceProvider
    {
#pragma warning disable IDE1006 // Naming Styles
        /// <summary>
        /// Fixed identity of this service, returned unchanged by the Guid property.
        /// </summary>
        private readonly Guid m_guid = new Guid("9792F09C-EF1D-4D20-8079-57C60B923D95");
#pragma warning restore IDE1006 // Naming Styles

        /// <summary>
        /// Collections given at construction; the Delete path of DuplicateNodes and the attachment
        /// queries in OrphanNodes use them, not the lists taken from ModelEntities.
        /// </summary>
        private readonly Nodes m_nodes;
        private readonly Members m_members;
        private readonly Surfaces m_surfaces;
        private readonly SurfaceOpenings m_openings;
        private readonly SurfaceCircularOpenings m_circularOpenings;
        private readonly Areas m_areas;
        private readonly PurgeConfiguration m_config;

        /// <summary>
        /// Built once per instance and shared by OverlapSurfaces, WarpedSurfaces and both
        /// invalid-opening checks, which look up an item's local axis through it.
        /// </summary>
        private readonly SurfaceLocalAxis m_surfaceAxis = new SurfaceLocalAxis();

        /// <summary>
        /// Report lines added by DisplayMessage; Run reads this list but never clears it, so lines
        /// last for the lifetime of the instance.
        /// </summary>
        private List<string> m_details= new List<string>();

        public PurgeEntities(Nodes nodes, Members members, Surfaces surfaces, SurfaceOpenings openings, SurfaceCircularOpenings circularOpenings, Areas areas, PurgeConfiguration config)
        {
            m_nodes = nodes;
            m_members = members;
            m_surfaces = surfaces;
            m_openings = openings;
            m_circularOpenings = circularOpenings;
            m_areas = areas;
            m_config = config;
        }

        public Guid Guid
        {
            get { return m_guid; }
        }

        public string Name
        {
            get { return Resources.ModelingTools.INFO_PurgeEntities; }
        }

        public Type TargetType
        {
            get { return typeof(ModelEntities); }
        }

        /// <summary>
        /// Check order matters: the duplicate, zero-length and overlap checks run before the
        /// orphan-node check, and the three validity checks at the end run whatever the
        /// CleaningupActions flags say.
        /// </summary>
        public void Run(ModelEntities entities)
        {
            if(m_config.CleaningupActions.DuplicateNodes)
            {
                DuplicateNodes(entities.Nodes);
            }

            if (m_config.CleaningupActions.DuplicateMembers)
            {
                DuplicateMembers(entities.Members);
            }

            if (m_config.CleaningupActions.DuplicateSurfaces)
            {
                DuplicateSurfaces(entities.Surfaces);
            }

            if (m_config.CleaningupActions.ZeroLengthMembers)
            {
                ZeroLengthMembers(entities.Members);
            }

            if (m_config.CleaningupActions.OverlapMembers)
            {
                OverlapMembers(entities.Members);
            }

            if (m_config.CleaningupActions.OverlapSurfaces)
            {
                OverlapSurfaces(entities.Surfaces);
            }

            if (m_config.CleaningupActions.OrphanNodes)
            {
                OrphanNodes(entities.Nodes);
            }

            if (m_config.CleaningupActions.WarpedSurfaces)
            {
                WarpedSurfaces(entities.Surfaces);
            }

            if (m_config.CleaningupActions.DuplicateOpenings)
            {
                // Polygonal and circular openings share one flag, and each kind adds its own
                // report line.
                DuplicatePolygonalOpenings(entities.PolygonalOpenings);
                DuplicateCircularOpenings(entities.CircularOpenings);
            }

            InvalidSurfaces(entities.Surfaces);
            InvalidPolygonalOpenings(entities.PolygonalOpenings);
            // The argument's element type picks the SurfaceCircularOpening overload, so this call
            // tests circular openings against the polygonal collection and reports with the
            // circular-openings message.
            InvalidPolygonalOpenings(entities.CircularOpenings);

            // An empty list means no check found anything, and the single no-errors message is
            // posted instead of a header with details.
            if (m_details.Count > 0)
            {
                string header = string.Empty;
                // The header only reflects whether elements were selected or deleted; any
                // PurgeAction other than Select gets the deleted wording.
                if (m_config.PurgeAction == PurgeAction.Select)
                {
                    header = Resources.ModelingTools.INFO_SELECTED_ELEMENTS;
                }
                else
                {
                    header = Resources.ModelingTools.INFO_DELETED_ELEMENTS;
                }

                // The null-conditional call means nothing is posted when the configuration has no
                // Message sink, but the details are still gathered.
                m_config.Message?.Add(MessageType.Info, header, m_details.ToArray());
            }
            else
            {
                m_config.Message?.Add(MessageType.Info, Resources.ModelingTools.INFO_NO_ERRORS_DETECTED);
            }
        }

        #region Private Methods
        /// <summary>
        /// The count fills the first format placeholder of the resource string; for example, count
        /// 3 with a pattern "{0} items" gives "3 items".
        /// </summary>
        private void DisplayMessage(int count, string message)
        {
            m_details.Add(string.Format(message, count));
        }

        /// <summary>
        /// Each item yielded by DuplicatedNodes is a group of nodes that coincide within the
        /// configured tolerance.
        /// </summary>
        private void DuplicateNodes(IEnumerable<Node> nodes)
        {
            int count = 0;
            foreach (var item in ModelingService.DuplicatedNodes(nodes, m_config.Tolerance))
            {
                // Only on Delete are the shared member, surface, opening and area collections
                // passed to PurgeNodes before the group goes to PurgeElements; Select only passes
                // the group to PurgeElements.
                if(m_config.PurgeAction == PurgeAction.Delete)
                {
                    ModelingService.PurgeNodes(m_members, m_surfaces, m_openings, m_areas, item);
                }
                m_config.PurgeElements(item, true);
                // Counts all but one node per group, so a group of three coincident nodes adds 2
                // and a single-node group adds nothing.
                count += item.Count - 1;
            }

            if (count > 0)
                DisplayMessage(count, Resources.ModelingTools.INFO_DUPLICATE_NODES);
        }

        /// <summary>
        /// Works like DuplicateNodes without tolerance or a Delete-only step, counting all but one
        /// member of each duplicate group.
        /// </summary>
        private void DuplicateMembers(IEnumerable<Member> members)
        {
            int count = 0;
            foreach (var item in ModelingService.DuplicatedMembers(members))
            {
                m_config.PurgeElements(item, true);
                count += item.Count - 1;
            }

            if(count > 0)
                DisplayMessage(count, Resources.ModelingTools.INFO_DUPLICATE_MEMBERS);
        }

        /// <summary>
        /// Same group-counting scheme as DuplicateMembers, applied to surfaces.
        /// </summary>
        private void DuplicateSurfaces(IEnumerable<Surface> surfaces)
        {
            int count = 0;
            foreach (var item in ModelingService.DuplicatedSurfaces(surfaces))
            {
                m_config.PurgeElements(item, true);
                count += item.Count - 1;
            }

            if (count > 0)
                DisplayMessage(count, Resources.ModelingTools.INFO_DUPLICATE_SURFACES);
        }

        /// <summary>
        /// Each group holds members that overlap within tolerance; the copy is sorted with
        /// ItemComparer so PurgeElements gets the group in that comparer's order.
        /// </summary>
        private void OverlapMembers(IEnumerable<Member> members)
        {
            int count = 0;
            foreach (var item in ModelingService.OverlapedMembers(members, m_config.Tolerance))
            {
                var sortedColl = new List<Member>(item);
                sortedColl.Sort(new Services.Modeling.ModelingService.ItemComparer());
                m_config.PurgeElements(sortedColl, true);
                // The unsorted group has the same size as its sorted copy, so either gives the
                // same count of all but one.
                count += item.Count - 1;
            }

            if (count > 0)
                DisplayMessage(count, Resources.ModelingTools.INFO_OVERLAP_MEMBERS);
        }

        private void OverlapSurfaces(IEnumerable<Surface> surfaces)
        {
            int count = 0;
            // The surfaces are materialized into an array before the overlap search, which also
            // reads local axes through m_surfaceAxis.
            foreach (var item in ModelingService.OverlapedSurfaces(m_surfaceAxis, surfaces.ToArray(), m_config.Tolerance))
            {
                var sortedColl = new List<Surface>(item);
                sortedColl.Sort(new Services.Modeling.ModelingService.ItemComparer());
                m_config.PurgeElements(sortedColl, true);
                count += item.Count - 1;
            }

            if (count > 0)
                DisplayMessage(count, Resources.ModelingTools.INFO_OVERLAP_SURFACES);
        }

        /// <summary>
        /// Unlike the group checks, the whole flat result goes to PurgeElements with false, and
        /// every element found counts.
        /// </summary>
        private void ZeroLengthMembers(IEnumerable<Member> members)
        {
            var result = ModelingService.ZeroLengthMembers(members, m_config.Tolerance);
            // The count is taken before the result is handed to PurgeElements.
            int count = result.Count();
            m_config.PurgeElements(result, false);

            if (count > 0)
                DisplayMessage(count, Resources.ModelingTools.INFO_ZERO_LENGTH_MEMBERS);
        }

        private void WarpedSurfaces(IEnumerable<Surface> surfaces)
        {
            // The out-of-plane tolerance is used here, not the general tolerance, and each
            // surface's plane comes from the shared local-axis cache.
            var result = Services.Modeling.ModelingService.WarpedSurfaces(m_surfaceAxis, surfaces, m_config.OutOfPlaneTolerance);
            m_config.PurgeElements(result, false);
            if (result.Count() > 0)
                DisplayMessage(result.Count(), Resources.ModelingTools.INFO_WARPED_SURFACES);
        }

        /// <summary>
        /// Counts groups, not extra openings: two duplicate groups of two openings each report 2.
        /// </summary>
        private void DuplicatePolygonalOpenings(IEnumerable<SurfaceOpening> polygonalOpenings)
        {
            var result = ModelingService.DuplicatedPolygonalOpenings(polygonalOpenings);
            foreach (var item in result)
                m_config.PurgeElements(item, true);

            if (result.Count() > 0)
                DisplayMessage(result.Count(), Resources.ModelingTools.INFO_DUPLICATE_OPENINGS);
        }

        /// <summary>
        /// Same group-level counting as DuplicatePolygonalOpenings, for circular openings.
        /// </summary>
        private void DuplicateCircularOpenings(IEnumerable<SurfaceCircularOpening> circularOpenings)
        {
            var result = ModelingService.DuplicatedCircularOpenings(circularOpenings);
            foreach (var item in result)
                m_config.PurgeElements(item, true);

            if (result.Count() > 0)
                DisplayMessage(result.Count(), Resources.ModelingTools.INFO_DUPLICATE_CIRCULAR_OPENINGS);
        }

        private void DuplicateRegions(IEnumerable<SurfaceModifier> regions)
        {
            var result = ModelingService.DuplicatedRegions(regions);
            m_config.PurgeElements(result, false);

            if (result.Count() > 0)
                DisplayMessage(result.Count(), Resources.ModelingTools.INFO_DUPLICATE_REGIONS);
        }

        /// <summary>
        /// A node counts as orphaned only when no member, surface, area or polygonal opening from
        /// the shared collections is attached to it; the nodes come from the ModelEntities list.
        /// </summary>
        private void OrphanNodes(IEnumerable<Node> nodes)
        {
            List<Node> orphanNodes = new List<Node>();
            foreach (var node in nodes)
            {
                var members = m_members.MembersAttachedTo(node);
                var surfaces = m_surfaces.SurfacesAttachedTo(node);
                var areas = m_areas.AreasAttachedTo(node);
                var openings = m_openings.OpeningsAttachedTo(node);
                if (!members.Any() && !surfaces.Any() && !areas.Any() && !openings.Any())
                {
                    orphanNodes.Add(node);
                }
            }
            // Called even when the list is empty; the report line is added only when at least one
            // orphan was found.
            m_config.PurgeElements(orphanNodes, false);
            if (orphanNodes.Count > 0)
                DisplayMessage(orphanNodes.Count, Resources.ModelingTools.INFO_ORPHAN_NODES);
        }

        /// <summary>
        /// Surfaces are selected by their own HasValidGeometry test; no tolerance is involved.
        /// </summary>
        private void InvalidSurfaces(IEnumerable<Surface> surfaces)
        {
            var result = surfaces.Where(x => !x.HasValidGeometry());
            m_config.PurgeElements(result, false);

            if (result.Count() > 0)
                DisplayMessage(result.Count(), Resources.ModelingTools.INFO_INVALID_SURFACES);
        }

        /// <summary>
        /// A polygonal opening is checked against the circular-opening collection and its host
        /// surface's local axis, or the default when the cache has none.
        /// </summary>
        private void InvalidPolygonalOpenings(IEnumerable<SurfaceOpening> openings)
        {
            var result = openings.Where(x => !x.IsValid(m_circularOpenings, m_surfaceAxis.ItemOrDefault(x.Surface), m_config.Tolerance));
            m_config.PurgeElements(result, false);

            if (result.Count() > 0)
                DisplayMessage(result.Count(), Resources.ModelingTools.INFO_INVALID_POLYGONAL_OPENINGS);
        }

        /// <summary>
        /// Mirror of the polygonal overload: circular openings are checked against the polygonal
        /// collection, using the same axis lookup and tolerance.
        /// </summary>
        private void InvalidPolygonalOpenings(IEnumerable<SurfaceCircularOpening> openings)
        {
            var result = openings.Where(x => !x.IsValid(m_openings, m_surfaceAxis.ItemOrDefault(x.Surface), m_config.Tolerance));
            m_config.PurgeElements(result, false);

            if (result.Count() > 0)
                DisplayMessage(result.Count(), Resources.ModelingTools.INFO_INVALID_CIRCULAR_OPENINGS);
        }
        #endregion Private Methods
    }

    /// <summary>
    /// Holds the settings for a rotational repeat: the axis line, the angle and axial advance per
    /// step, and the number of copies.
    /// </summary>
    public class RotationRepeatConfig : RepeatConfig
    {
        public RotationRepeatConfig(DSegment3d rotationLine, Angle angleStep, double axialStep, int count, RepeatOptions options, LinkType linkType, DVector3d vertical, double tolerance) : base(options, linkType, vertical, tolerance)
        {
            RotationLine = rotationLine;
            AngleStep = angleStep;
            Count = count;
            AxialStep = axialStep;
        }

        public DSegment3d RotationLine { get; private set; }
        public Angle AngleStep { get; private set; }
        public int Count { get; private set; }
        public double AxialStep { get; private set; }
    }

    /// <summary>
    /// Produces one axis per copy; each copy turns a further AngleStep about RotationLine and moves
    /// a further AxialStep along it, so a nonzero AxialStep gives a helical pattern.
    /// </summary>
    public class RotationRepeatModel : RepeatModel
    {
        private readonly RotationRepeatConfig m_config;

        protected override IEnumerable<IAxis> GetTransformAxis()
        {
            // Starting at 1 leaves out the untransformed source, and a Count of zero or less
            // yields no axes.
            for (int i = 1; i <= m_config.Count; i++)
            {
                // Step i uses i times the base values; with a 30 degree step, an axial step of 2
                // and Count 3, the copies sit at 30, 60 and 90 degrees, shifted 2, 4 and 6 along
                // the line.
                var angle = (double)i * m_config.AngleStep;
                var transform = DTransform3d.FromRotationAroundLine(m_config.RotationLine.StartPoint, m_config.RotationLine.UnitTangent, angle);
                // The shift uses the line's unit tangent, so AxialStep is a distance along the
                // axis no matter how long the segment is.
                transform.Translation += (double)i * m_config.AxialStep * m_config.RotationLine.UnitTangent;
                yield return OrthogonalAxis.FromMatrix(transform);
            }
        }

        public RotationRepeatModel(RotationRepeatConfig config, SourceModel sourceModel, TargetModel targetModel) : base(sourceModel, targetModel, config)
        {
            m_config = config;
        }
    }

    public class MirrorRepeatConfig : RepeatConfig
    {
        /// <summary>
        /// A mirror needs no link type or vertical, so the base gets LinkType.None and a zero
        /// vector.
        /// </summary>
        public MirrorRepeatConfig(DPlane3d plane, RepeatOptions options, double tolerance) : base(options, LinkType.None, DVector3d.Zero, tolerance)
        {
            Plane = plane;
        }

        public DPlane3d Plane { get; private set; }
    }

    public class MirrorRepeatModel : RepeatModel
    {
        private readonly MirrorRepeatConfig m_config;

        /// <summary>
        /// Yields at most one axis: the reflection through the configured plane, or nothing when
        /// the plane has no usable frame or the reflection cannot be built.
        /// </summary>
        protected override IEnumerable<IAxis> GetTransformAxis()
        {
            if (!m_config.Plane.GetTransforms(out var localToWorld, out var worldToLocal))
                yield break;

            // The two points lie one unit on either side of the plane along the local Z of its
            // frame, so the transform that mirrors one onto the other reflects across the plane.
            var point1 = localToWorld * DPoint3d.UnitZ;
            var point2 = localToWorld * -DPoint3d.UnitZ;

            if (!DTransform3d.TryMirrorPointToPoint(point1, point2, out var transform))
                yield break;

            yield return OrthogonalAxis.FromMatrix(transform);
        }

        public MirrorRepeatModel(MirrorRepeatConfig config, SourceModel sourceModel, TargetModel targetModel) : base(sourceModel, targetModel, config)
        {
            m_config = config;
        }
    }

    public class TranslationRepeatConfig : RepeatConfig
    {
        public TranslationRepeatConfig(DVector3d delta, int count, RepeatOptions options, LinkType linkType, DVector3d vertical, double tolerance) : base(options, linkType, vertical, tolerance)
        {
            Delta = delta;
            Count = count;
        }

        public DVector3d Delta { get; private set; }
        public int Count { get; private set; }
    }

    public class TranslationRepeatModel : RepeatModel
    {
        private readonly TranslationRepeatConfig m_config;

        /// <summary>
        /// Copy i is shifted by i times Delta; with Delta (1,0,0) and Count 3, the offsets are 1, 2
        /// and 3 along X, and the source is not repeated.
        /// </summary>
        protected override IEnumerable<IAxis> GetTransformAxis()
        {
            for (int i = 1; i <= m_config.Count; i++)
            {
                var transform = DTransform3d.FromTranslation((double)i * m_config.Delta);
                yield return OrthogonalAxis.FromMatrix(transform);
            }
        }

        public TranslationRepeatModel(TranslationRepeatConfig config, SourceModel sourceModel, TargetModel targetModel) : base(sourceModel, targetModel, config)
        {
            m_config = config;
        }
    }

    /// <summary>
    /// Settings common to all repeat kinds; each subclass keeps its own typed reference to the same
    /// object for its extra parameters.
    /// </summary>
    public class RepeatConfig
    {
        public RepeatConfig(RepeatOptions options, LinkType linkType, DVector3d vertical, double tolerance)
        {
            Options = options;
            LinkType = linkType;
            Tolerance = tolerance;
            Vertical = vertical;
        }

        public RepeatOptions Options { get; private set; }
        public LinkType LinkType { get; private set; }
        public DVector3d Vertical { get; private set; }
        public double Tolerance { get; private set; }
    }

    /// <summary>
    /// Read-only bundle of what a repeat copies from: per-type element lists, the owning
    /// collections for openings and regions, edge supports, nodal masses and load containers, all
    /// fixed once the object is built.
    /// </summary>
    public class SourceModel 
    {
        #region Constructor
        public SourceModel(IReadOnlyList<Node> nodes,
                           IReadOnlyList<Member> members,
                           IReadOnlyList<Surface> surfaces,
                           IReadOnlyList<SurfaceOpening> polygonOpenings,
                           IReadOnlyList<SurfaceCircularOpening> circularOpenings,
                           IReadOnlyList<SurfaceModifier> regions,
                           IReadOnlyList<LineModifier> referenceLines,
                           IReadOnlyList<Area> panels,
                           SurfaceOpenings polygonOpeningsCollection,
                           SurfaceCircularOpenings circularOpeningsCollection,
                           SurfaceModifiers regionsCollection,
                           SurfaceEdgeSupports surfaceEdgeSupports,
                           SurfaceOpeningEdgeSupports openingEdgeSupports,
                           NodalMasses nodalMasses,
                           IReadOnlyList<ILoadContainer> loadContainers)
        {
            Nodes = nodes;
            Members = members;
            Surfaces = surfaces;
            PolygonOpenings = polygonOpenings;
            CircularOpenings = circularOpenings;
            Regions = regions;
            ReferenceLines = referenceLines;
            Panels = panels;
            PolygonOpeningsCollection = polygonOpeningsCollection;
            CircularOpeningsCollection = circularOpeningsCollection;
            RegionsCollection = regionsCollection;
            SurfaceEdgeSupports = surfaceEdgeSupports;
            OpeningEdgeSupports = openingEdgeSupports;
            NodalMasses = nodalMasses;
            LoadContainers = loadContainers;
        }
        #endregion
        #region Properties
        public IReadOnlyList<Node> Nodes { get; private set; }
        public IReadOnlyList<Member> Members { get; private set; }
        public IReadOnlyList<Surface> Surfaces { get; private set; }
        public IReadOnlyList<SurfaceOpening> PolygonOpenings { get; private set; }
        public IReadOnlyList<SurfaceCircularOpening> CircularOpenings { get; private set; }
        public IReadOnlyList<SurfaceModifier> Regions { get; private set; }
        public IReadOnlyList<LineModifier> ReferenceLines { get; private set; }
        public IReadOnlyList<Area> Panels { get; private set; }
        public SurfaceOpenings PolygonOpeningsCollection { get; private set; }
        public SurfaceCircularOpenings CircularOpeningsCollection { get; private set; }
        public SurfaceModifiers RegionsCollection { get; private set; }
        public SurfaceEdgeSupports SurfaceEdgeSupports { get; private set; }
        public SurfaceOpeningEdgeSupports OpeningEdgeSupports { get; private set; }
        public NodalMasses NodalMasses { get; private set; }
        public IReadOnlyList<ILoadContainer> LoadContainers { get; private set; }
        #endregion Properties
    }
}
