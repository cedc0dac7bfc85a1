/*
 * Splits a structural input model into an analytical mesh: surfaces become shells, and members and
 * line modifiers become chains of shorter pieces, each mapped back to its original. Run queues
 * four steps that share the mutable fields: build the meshed model and node map, load the
 * unique-node lookup, mesh polygons, then mesh lines. Every new node passes through
 * CreateUniqueNode, so shells and beams meeting within the mesh tolerance share one node.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Constructs;
using Bentley.Structural.Geometry;
using IProgress = Bentley.LorneRia.Constructs.IProgress;
using Bentley.LorneRia.Resources;
using System.Linq;

namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    ///     Represents the Meshing Service.
    /// </summary>
    public class MeshingService
    {
        private readonly MeshInputModel m_inputModel;
        private readonly MeshOptions m_meshOptions;
        private readonly ModelIntersectionMap m_modelIntersectionMap;
        private readonly IProgress m_progress;
        /// <summary>
        /// Created by CreateMeshedModelData; every later step reads it.
        /// </summary>
        private MeshedModel m_meshedModel;
        private MeshingMap m_meshingMap;
        private MeshedModelData m_meshedModelData;
        /// <summary>
        /// Point-keyed node lookup with merge tolerance; seeded by CreateUniqueNodes and extended
        /// by CreateUniqueNode.
        /// </summary>
        private UniqueDPoint3dList<Node> m_uniqueNodes;
        private ICatalogManager m_manager;

        /// <summary>
        ///     Initializes a new instance of the <see cref="MeshingService" /> class.
        /// </summary>
        /// <param name="inputModel">The input model.</param>
        /// <param name="meshOptions">The mesh options.</param>
        /// <param name="modelIntersectionMap">The model intersection map.</param>
        /// <param name="manager">The catalog manager</param>
        /// <param name="progress">The progress logger.</param>
        public MeshingService(MeshInputModel inputModel, MeshOptions meshOptions, ModelIntersectionMap modelIntersectionMap, ICatalogManager manager, IProgress progress)
        {
            m_inputModel = inputModel;
            m_meshOptions = meshOptions;
            m_modelIntersectionMap = modelIntersectionMap;
            m_manager = manager;
            m_progress = progress;
        }

        /// <summary>
        ///     Runs the meshing service.
        /// </summary>
        public void Run()
        {
            // The actions are only queued here and are executed in the order added by runner.Run.
            // Reordering them would let later steps read fields that are still null.
            var runner = new ProgressRunner(m_progress);
            runner.AddTitle(Resources.Meshing.TEXT_MeshingModel);
            LogProgress.Add("Add CreateMeshedModelData (just adds, does not execute)");
            runner.AddAction(CreateMeshedModelData, Resources.Meshing.TEXT_CreatingMeshModel);
            LogProgress.Add("Add CreateUniqueNodes (just adds, does not execute)");
            runner.AddAction(CreateUniqueNodes, Resources.Meshing.TEXT_CreatingUniqueNodesHandler);
            LogProgress.Add("Add RunPolygons (just adds, does not execute)");
            runner.AddAction(RunPolygons, Resources.Meshing.TEXT_MeshingPolygonElements);
            LogProgress.Add("Add RunLines (just adds, does not execute)");
            runner.AddAction(RunLines, Resources.Meshing.TEXT_MeshingLinearElements);
            LogProgress.Add("ProgressRunner.Run (will execute the actions added)", true);
            runner.Run();
            LogProgress.Add("ProgressRunner.Run", false);
        }

        /// <summary>
        /// Null until the first queued step of Run has executed.
        /// </summary>
        public MeshedModelData MeshedModelData
        {
            get { return m_meshedModelData; }
        }

        /// <summary>
        /// Lazily yields one PolygonData per surface, gathering that surface's polygonal and
        /// circular openings and its mesh size only when RunPolygons asks for the next item.
        /// </summary>
        private IEnumerable<PolygonData> EnumeratePolygonData()
        {
            foreach (var surface in m_inputModel.Surfaces)
            {
                // Create the surface opening list.
                var polygons = new List<Polygon>();

                foreach (var opening in m_inputModel.SurfacePolygonalOpenings.OpeningsAttachedTo(surface))
                    polygons.Add(opening.Polygon);

                // Create the surface cirular opening list.
                var circles = new List<CircleData>();

                foreach (var opening in m_inputModel.SurfaceCircularOpenings.OpeningsAttachedTo(surface))
                    circles.Add(new CircleData(opening.Center(), opening.Radius.ToDouble(), opening.Facets));

                // Get the surface mesh size.
                var meshSize = surface.MeshSize(m_meshOptions.MeshSize);

                // Return the polygon data.
                yield return new PolygonData(surface, surface.Polygon, polygons, circles, meshSize);
            }
        }

        /// <summary>
        /// Yields all members first, then all line modifiers. Members take their mesh size from the
        /// division and haunched/tapered rules, and line modifiers from GetMeshSize. The last
        /// LineData argument is true only for members.
        /// </summary>
        private IEnumerable<LineData> EnumerateLineData()
        {
            // Foreach member, get the mesh size, local points, and retain space here.
            foreach (var member in m_inputModel.Members)
            {
                var segment = new DSegment3d(member.N1.Point3D, member.N2.Point3D);

                var meshSize = member.MeshSize(m_meshOptions.SegmentAllTaperedMembers, m_meshOptions.TaperedMemberDivisions);

                yield return new LineData(member, segment, meshSize, true);
            }

            // Foreach line modifier, get the mesh size, local points, and retain space here.
            foreach (var line in m_inputModel.LineModifiers)
            {
                var segment = new DSegment3d(line.Node1.Point3D, line.Node2.Point3D);

                var meshSize = line.GetMeshSize();

                yield return new LineData(line, segment, meshSize, false);
            }
        }

        /// <summary>
        /// Creates an empty meshed model and map, shares the catalog managers and raw data from the
        /// input, then copies the UCS, diaphragm, node, member, line modifier and surface
        /// collections. MapNodes must come last because it looks up meshed nodes by input Guid.
        /// </summary>
        private void CreateMeshedModelData()
        {
            LogProgress.Add("MeshedModel");
            m_meshedModel = new MeshedModel(m_manager);

            LogProgress.Add("MeshingMap");
            m_meshingMap = new MeshingMap();

            LogProgress.Add("MeshedModelData");
            m_meshedModelData = new MeshedModelData(m_meshedModel, m_meshingMap);

            LogProgress.Add("Materials.Manager");
            m_meshedModel.Materials.Manager = m_inputModel.Materials.Manager;

            LogProgress.Add("Sections.Manager");
            m_meshedModel.Sections.Manager = m_inputModel.Sections.Manager;

            // Copy in catalog data
            LogProgress.Add("Materials.RawData");
            m_meshedModel.Materials.RawData = m_inputModel.Materials.RawData;
            LogProgress.Add("BaseIsolators.RawData");
            m_meshedModel.BaseIsolators.RawData = m_inputModel.BaseIsolators.RawData;
            LogProgress.Add("UniaxialElements.RawData");
            m_meshedModel.UniaxialElements.RawData = m_inputModel.UniaxialElements.RawData;
            LogProgress.Add("TimeHistoryDefinitions.RawData");
            m_meshedModel.TimeHistoryDefinitions.RawData = m_inputModel.TimeHistoryDefinitions.RawData;
            LogProgress.Add("Sections.RawData");
            m_meshedModel.Sections.RawData = m_inputModel.Sections.RawData;

            // Copy in Collections
            m_inputModel.UCS.CopyThisCollectionTo(m_meshedModel.UCS);

            LogProgress.Add("Diaphragms.CopyThisCollectionTo");
            m_inputModel.Diaphragms.CopyThisCollectionTo(m_meshedModel.Diaphragms);

            LogProgress.Add("Nodes.CopyThisCollectionTo");
            m_inputModel.Nodes.CopyThisCollectionTo(m_meshedModel.Nodes);

            LogProgress.Add("Members.CopyThisCollectionTo");
            m_inputModel.Members.CopyThisCollectionTo(m_meshedModel.Members);

            m_inputModel.LineModifiers.CopyThisCollectionTo(m_meshedModel.LineModifiers);

            LogProgress.Add("Surfaces.CopyThisCollectionTo");
            m_inputModel.Surfaces.CopyThisCollectionTo(m_meshedModel.Surfaces);

            // Map the nodes.
            LogProgress.Add("MapNodes");
            MapNodes();
        }

        /// <summary>
        /// Adds one NodeToNode entry per input node, pairing its Guid with the meshed node found
        /// under that same Guid.
        /// </summary>
        private void MapNodes()
        {
            foreach (var csnode in m_inputModel.Nodes)
            {
                var nodemap = m_meshingMap.NodeToNode.Add();
                nodemap.PhysicalNode = csnode.Guid;
                nodemap.AnalyticalNode = m_meshedModel.Nodes[csnode.Guid];
            }
        }

        /// <summary>
        /// Seeds the lookup with every node already in the meshed model, so a mesh point within
        /// Tolerance of an existing node reuses it. The loop reads a snapshot list of those nodes.
        /// </summary>
        private void CreateUniqueNodes()
        {
            // Create the mesh node handler.
            m_uniqueNodes = new UniqueDPoint3dList<Node>(m_meshOptions.Tolerance);

            // Load the mesh node handler with the input nodes.
            foreach (var csnode in new List<Node>(m_meshedModel.Nodes))
                m_uniqueNodes.Add(csnode.Point3D, csnode);
        }

        /// <summary>
        /// Returns the node registered within tolerance of point, or else adds one to the meshed
        /// model and registers it. Because point is passed by ref, the registered key is its value
        /// after AddPointToNodeList.
        /// </summary>
        private Node CreateUniqueNode(DPoint3d point)
        {
            Node node;
            if (m_uniqueNodes.TryGetValue(point, out node))
                return node;

            node = m_meshedModel.Nodes.AddPointToNodeList(ref point);
            m_uniqueNodes.Add(point, node);

            return node;
        }

        /// <summary>
        /// Each surface gets a fresh PolygonMesher; shells are built only when the source is a
        /// Surface.
        /// </summary>
        private void RunPolygons()
        {
            var polygonData = EnumeratePolygonData();

            foreach (var polygon in polygonData)
            {
                var meshService = new PolygonMesher(m_meshOptions, m_modelIntersectionMap, null);

                meshService.Run(polygon);

                if (polygon.Source is Surface)
                    RunSurfaces(meshService.MeshSegments, meshService.MeshPoints, (Surface)polygon.Source);
            }
        }

        /// <summary>
        /// Runs after RunPolygons, so line points that coincide with surface mesh nodes within
        /// tolerance join those nodes.
        /// </summary>
        private void RunLines()
        {
            var lineData = EnumerateLineData();

            foreach (var line in lineData)
            {
                var meshService = new LineMesher(m_meshOptions, m_modelIntersectionMap, null);

                meshService.Run(line);

                if (line.Source is Member)
                    RunMembers(meshService.MeshPoints, (Member)line.Source);
                else if (line.Source is LineModifier)
                    RunLineModifiers(meshService.MeshPoints, (LineModifier)line.Source);
            }
        }

        /// <summary>
        /// With mesh points p0..pn the loop makes up to n beams. The first reuses the original
        /// member and later ones are new; for example, 3 points give the original member p0–p1 plus
        /// a new member p1–p2. When points is null, the original member is the only beam.
        /// </summary>
        private void RunMembers(IReadOnlyList<DPoint3d> points, Member member)
        {
            // Create the internal beams.
            var beams = new List<Member>();

            if (points != null)
            {
                Node n1 = null;

                for (var i = 0; i < points.Count - 1; i++)
                {
                    // Get or create the end node for the current mesh section.
                    var n2 = CreateUniqueNode(points[i + 1]);
                    Member beam;

                    // First time through, n1 gets set based on the original, complete, member.
                    if (i == 0)
                    {
                        beam = m_meshedModel.Members[member.Guid];
                        n1 = CreateUniqueNode(points[i]);
                    }
                    else
                        beam = m_meshedModel.Members.Add();

                    // handle case where there is only one segment
                    if (n1 == n2)
                    {
                        // Both ends resolved to one node, so the piece is deleted and n1 stays put
                        // for the next piece; at i = 0 this deletes the original member itself.
                        m_meshedModel.Members.Delete(beam);
                    }
                    else
                    {
                        beams.Add(beam);

                        // Assign new nodes to beam.
                        beam.N1 = n1;
                        beam.N2 = n2;

                        // Set the current n2 to be n1 for the next iteration.
                        n1 = n2;
                    }
                }
            }
            else
            {
                beams.Add(m_meshedModel.Members[member.Guid]);
            }

            // Create the member map (used by post results).
            var mmap = m_meshingMap.MemberToBeams.Add();
            // The beams are listed in order from the first mesh point to the last, under the
            // original member's Guid.
            mmap.Member = member.Guid;
            mmap.Beams = beams;
        }

        /// <summary>
        /// Each meshSegments entry is one shell's array of indices into meshPoints. The first
        /// reuses the original surface so its Guid survives; each later entry adds a new surface.
        /// When meshSegments is null, the original surface is the only shell.
        /// </summary>
        private void RunSurfaces(IReadOnlyList<int[]> meshSegments, IReadOnlyList<DPoint3d> meshPoints, Surface surface)
        {
            var shells = new List<Surface>();

            if (meshSegments != null)
            {
                var first = true;
                foreach (var segment in meshSegments)
                {
                    // The first shell reuses the original surface, the others are added.
                    var shell = first ? m_meshedModel.Surfaces[surface.Guid] : m_meshedModel.Surfaces.Add();
                    first = false;
                    AssignProperties(meshPoints, surface, shells, segment, shell);
                }
            }
            else
                shells.Add(m_meshedModel.Surfaces[surface.Guid]);

            // Create the surface map (used by post results).
            var smap = m_meshingMap.SurfaceToShells.Add();
            smap.Surface = surface.Guid;
            smap.Shells = shells;
        }

        /// <summary>
        /// Mirrors RunMembers for line modifiers: the first piece reuses the original, pieces whose
        /// ends merge are deleted, and the ordered pieces go into LineToSegments.
        /// </summary>
        private void RunLineModifiers(IReadOnlyList<DPoint3d> points, LineModifier line)
        {
            // Create the internal beams.
            var beams = new List<LineModifier>();

            if (points != null)
            {
                Node n1 = null;

                for (var i = 0; i < points.Count - 1; i++)
                {
                    // Get or create the end node for the current mesh section.
                    var n2 = CreateUniqueNode(points[i + 1]);
                    LineModifier beam;

                    // First time through, n1 gets set based on the original, complete, member.
                    if (i == 0)
                    {
                        beam = m_meshedModel.LineModifiers[line.Guid];
                        n1 = CreateUniqueNode(points[i]);
                    }
                    else
                        beam = m_meshedModel.LineModifiers.Add();

                    // handle case where there is only one segment
                    if (n1 == n2)
                    {
                        m_meshedModel.LineModifiers.Delete(beam);
                    }
                    else
                    {
                        beams.Add(beam);

                        // Assign new nodes to beam.
                        beam.Node1 = n1;
                        beam.Node2 = n2;

                        // Set the current n2 to be n1 for the next iteration.
                        n1 = n2;
                    }
                }
            }
            else
            {
                beams.Add(m_meshedModel.LineModifiers[line.Guid]);
            }

            // Create the member map (used by post results).
            var mmap = m_meshingMap.LineToSegments.Add();
            mmap.Line = line.Guid;
            mmap.Segments = beams;
        }

        /// <summary>
        /// The shell joins shells before its nodes are checked. The shell's node order follows
        /// HashSet enumeration, not the order of segment.
        /// </summary>
        private void AssignProperties(IReadOnlyList<DPoint3d> meshPoints, Surface surface, List<Surface> shells, int[] segment, Surface shell)
        {
            shells.Add(shell);

            // Add the unique nodes.
            var unqNodes = new HashSet<Node>();
            // Indices that resolve to one node collapse into a single entry. A quadrilateral with
            // two merged corners keeps 3 nodes and passes, but a triangle with two merged corners
            // keeps 2 and throws.
            foreach (var node in segment)
            {
                var point = meshPoints[node];
                unqNodes.Add(CreateUniqueNode(point));
            }

            // make sure we have more than 2 nodes
            if (unqNodes.Count < 3)
                throw new LorneRiaException(string.Format(Resources.Meshing.ERROR_MergeNodeTolerance, surface.ID));

            // Assign nodes to shell.
            shell.Nodes = new List<Node>(unqNodes);
        }
    }
}
