/*
 * Runs one of four steps, chosen by args[1], on a model already read into the host catalogue and
 * model. Run first copies the host collections into a MeshInputModel, then computes its
 * intersections and a ModelIntersectionMap, all with one default MeshOptions; this happens before
 * the switch, so every step pays for it, even drawing, which uses neither. "intersect" prints the
 * intersections. "mesh" runs the meshing service and then the separate mesh generator, catching
 * and reporting each failure. "transfer" meshes with SurfaceActive off and runs Transfer's
 * providers on the result. "draw" feeds one drawer, records its renderer calls and prints them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia._3DRendering;
using _3DRendering = Bentley.LorneRia._3DRendering;
using Bentley.LorneRia.Meshing;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Staad.GraphicsCore;
using Bentley.Structural.Geometry;
using Bentley.Structural.ModelMeshGenerator;
using General.Core.Drawing;
using ModelIntersection = Bentley.LorneRia.Meshing.ModelIntersection;
using ModelIntersectionMap = Bentley.LorneRia.Meshing.ModelIntersectionMap;
using MeshOptions = Bentley.LorneRia.Meshing.MeshOptions;

namespace ModelHost
{
    /// <summary>
    /// Does the desktop program's part for meshing (011) and the 3-D drawers (087) on the model read
    /// from the file, with the mesh options' defaults (tolerance 0.01 in, mesh size 1 ft):
    ///   intersect        the intersections of the model's elements
    ///   mesh             meshes the model through the meshing service, then through the mesh
    ///                    generator (plates go to the native mesher, which refuses its licence)
    ///   transfer         meshes with the plates kept whole (no native mesher), then puts the
    ///                    supports, masses and loads on the meshed model and prints its loads
    ///   draw DRAWER      the calls a drawer makes on the renderer: nodes, members, plates, supports (Z up),
    ///                    nodalloads or memberloads
    /// </summary>
    public static class MeshingSteps
    {
        /// <summary>
        /// The exit code of the step (1 when the mesh generator fails), or -1 when args[1] names none.
        /// </summary>
        public static int Run(string[] args, HostCatalog catalog, HostModel model)
        {
            // Returning -1 leaves args that name none of these steps to the caller. "draw" with no
            // drawer name still passes this test; Draw then throws ArgumentException, which Run
            // does not catch.
            if (args.Length < 2 || !new[] { "intersect", "mesh", "transfer", "draw" }.Contains(args[1]))
            {
                return -1;
            }
            // The same options object supplies the tolerance to the intersection, the map and
            // Transfer, so the steps agree on which points coincide.
            var options = new MeshOptions();
            var input = InputModel(catalog, model);
            var intersection = Intersect(input, options.Tolerance);
            var map = new ModelIntersectionMap(intersection, options);
            switch (args[1])
            {
                case "intersect":
                    Console.Write(Describe(intersection, options.Tolerance));
                    return 0;
                case "mesh":
                    // The meshing service with its plates, then the mesh generator (which takes the
                    // process's unit system for itself).
                    int failed = 0;
                    // Each mesh is wrapped in a Func so that building it happens inside the try. A
                    // throw from one mesh is printed and sets failed to 1, but the other mesh is
                    // still built and printed. The generator reads the host model directly, not
                    // the input copy.
                    foreach (var mesh in new Func<string>[] { () => Describe(Mesh(input, options, map)), () => Describe(Generate(model, options.MeshSize, options.Tolerance)) })
                    {
                        try
                        {
                            Console.Write(mesh());
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                            failed = 1;
                        }
                    }
                    return failed;
                case "transfer":
                    // This is set on the options object the map was already built with, just
                    // before meshing, so only this step's meshing sees it.
                    options.SurfaceActive = false;
                    var meshed = Mesh(input, options, map);
                    // Transfer writes into meshed.Model in place, which is why Describe, called
                    // after it, shows the transferred supports and loads.
                    Transfer(input, meshed, options.Tolerance);
                    Console.Write(Describe(meshed));
                    return 0;
                default:
                    var recorder = new DrawingRecorder();
                    // A missing drawer name becomes the empty string, which Draw's default case
                    // rejects.
                    Draw(args.Length > 2 ? args[2] : "", recorder, model);
                    Console.WriteLine("draw {0}: {1} calls", args.Length > 2 ? args[2] : "", recorder.Calls.Count);
                    foreach (var call in recorder.Calls)
                    {
                        Console.WriteLine("  " + call);
                    }
                    return 0;
            }
        }

        /// <summary>
        /// The model as the mesher takes it: a copy of the host's collections, with the catalogue.
        /// </summary>
        public static MeshInputModel InputModel(HostCatalog catalog, HostModel model)
        {
            // Each host collection is copied into the input's matching collection, so the meshing
            // service works on the input rather than the host model. Sections and materials come
            // from the catalogue, the rest from the model.
            var input = new MeshInputModel(null);
            catalog.Sections.CopyThisCollectionTo(input.Sections);
            catalog.Materials.CopyThisCollectionTo(input.Materials);
            model.UCS.CopyThisCollectionTo(input.UCS);
            model.Diaphragms.CopyThisCollectionTo(input.Diaphragms);
            model.Nodes.CopyThisCollectionTo(input.Nodes);
            model.Members.CopyThisCollectionTo(input.Members);
            model.Surfaces.CopyThisCollectionTo(input.Surfaces);
            // The host's SurfaceOpenings land in SurfacePolygonalOpenings, the collection
            // Intersect reads openings from.
            model.SurfaceOpenings.CopyThisCollectionTo(input.SurfacePolygonalOpenings);
            model.SurfaceCircularOpenings.CopyThisCollectionTo(input.SurfaceCircularOpenings);
            model.LineModifiers.CopyThisCollectionTo(input.LineModifiers);
            model.SurfaceModifiers.CopyThisCollectionTo(input.SurfaceModifiers);
            model.LoadGroups.CopyThisCollectionTo(input.LoadGroups);
            model.LoadCases.CopyThisCollectionTo(input.LoadCases);
            model.LoadCombinations.CopyThisCollectionTo(input.LoadCombinations);
            return input;
        }

        /// <summary>
        /// The intersections of the model's nodes, members (physical lines), line modifiers (lines
        /// that only guide the mesh), plates and their openings.
        /// </summary>
        public static ModelIntersection Intersect(MeshInputModel input, double tolerance)
        {
            // The collector pulls elements through callbacks instead of reading the model. Members
            // and line modifiers both become SLines, but the modifiers are flagged Physical =
            // false. Only polygonal openings are enumerated, so circular openings take no part in
            // the intersections.
            var collector = new Bentley.LorneRia.Meshing.ModelIntersectionCollector(tolerance, new List<Type>(), null)
            {
                OnEnumerateNodes = () => input.Nodes.Select(n => new SNode(n.Point3D, n)),
                OnEnumerateLines = () => input.Members.Select(m => new SLine(new DSegment3d(m.N1.Point3D, m.N2.Point3D), m, m.N1, m.N2))
                    .Concat(input.LineModifiers.Select(l => new SLine(new DSegment3d(l.Node1.Point3D, l.Node2.Point3D), l, l.Node1, l.Node2) { Physical = false })),
                OnEnumeratePolygons = () => input.Surfaces.Select(s => new SPolygon(s.Points, s, s.Nodes)),
                OnEnumerateOpenings = surface => input.SurfacePolygonalOpenings.OpeningsAttachedTo((Surface)surface).Select(o => new SPolygon(o.Points, o, o.Nodes)),
            };
            return collector.CollectFromModel();
        }

        /// <summary>
        /// The model's nodes, members, plates and openings through the mesh generator (033), with
        /// quadrilateral shells.
        /// </summary>
        public static IModelMesh Generate(HostModel model, double meshSize, double tolerance)
        {
            var mesher = new ModelMesher(ModelUnitSystem.Metric, true);
            // Maps every host node to its generator node so members, plates and openings can reuse
            // it. A member or plate that refers to a node missing from model.Nodes throws
            // KeyNotFoundException from the dictionary lookup.
            var nodes = model.Nodes.ToDictionary(n => n, n => mesher.CreateNode(n.ID.ToString(), n.Point3D.X, n.Point3D.Y, n.Point3D.Z));
            foreach (var member in model.Members)
            {
                mesher.CreateLine(member.ID.ToString(), nodes[member.N1], nodes[member.N2]);
            }
            foreach (var plate in model.Surfaces)
            {
                var polygon = mesher.CreatePolygon(plate.ID.ToString(), plate.Nodes.Select(n => nodes[n]).ToList());
                // Openings are matched to the current plate through their Surface property and
                // attached to that plate's polygon, so they must be created after it.
                foreach (var opening in model.SurfaceOpenings.Where(o => o.Surface == plate))
                {
                    mesher.CreatePolygonOpening(opening.ID.ToString(), opening.Nodes.Select(n => nodes[n]).ToList(), polygon);
                }
                foreach (var circle in model.SurfaceCircularOpenings.Where(c => c.Surface == plate))
                {
                    mesher.CreateCircularOpening(circle.ID.ToString(), circle.Center(), circle.Radius.ToDouble(), circle.Facets, polygon);
                }
            }
            // The mesh size and tolerance are the same defaults the meshing service used, so the
            // two printed meshes can be compared.
            return mesher.GenerateMesh(ModelMeshType.QuadsOnly, meshSize, tolerance);
        }

        public static MeshedModelData Mesh(MeshInputModel input, MeshOptions options, ModelIntersectionMap map)
        {
            // The result is read from MeshedModelData only after Run returns.
            var service = new MeshingService(input, options, map, null, null);
            service.Run();
            return service.MeshedModelData;
        }

        /// <summary>
        /// Puts the elements' properties, supports and loads on the meshed model through the
        /// transferrers the program subscribes for them.
        /// </summary>
        public static void Transfer(MeshInputModel input, MeshedModelData meshed, double tolerance)
        {
            // meshed.Model is the target of the transfer and also supplies the diaphragms and
            // nodes the member and surface transferrers are built with.
            var model = meshed.Model;
            var transfer = new TransferPropertiesService(input, model, meshed.MeshModelMap);
            // FillData returns the elements to transfer, together with two maps. The group map
            // goes to the load case transferrer and the case map to the combination transferrer.
            var elements = transfer.FillData(out var loadGroupMap, out var loadCaseMap);
            var edges = new SurfaceEdgesCollector(tolerance, meshed.MeshModelMap.SurfaceToShells);
            var supports = new LineSupportTransfer(input.Nodes);
            // One MemberLocalAxis instance is shared by the member transferrer and both member
            // load transferrers.
            var memberAxis = new MemberLocalAxis();
            var providers = new Bentley.LorneRia.Services.IServiceProvider[]
            {
                new MemberTransferrer(supports, memberAxis, model.Diaphragms, model.Nodes, tolerance),
                new SurfaceTransferrer(edges, model.Diaphragms, model.Nodes, null, tolerance),
                new LoadGroupTransferrer(),
                new LoadCaseTransferrer(loadGroupMap),
                new LoadCombinationTransferrer(loadCaseMap),
                new NodalLoadTransferrer(),
                new NodalMassTransferrer(),
                new MemberConcentratedLoadTransferrer(memberAxis),
                new MemberDistributedLoadTransferrer(memberAxis, tolerance),
                new SurfaceUniformPressureLoadTransferrer(),
            };
            foreach (var provider in providers)
            {
                transfer.SubscribeServiceProvider(provider);
            }
            // All providers are subscribed before Run receives the element list.
            transfer.Run(elements);
        }

        private static void Draw(string drawer, DrawingRecorder gc, HostModel model)
        {
            var color = RGBAColor.Blue;
            var service = new PlatformService();
            var elements = new List<object>();
            // size is the largest distance of any node from the origin, or 1 when there are no
            // nodes. For example, nodes at (3, 4, 0) and (0, 0, 10) give 10, so the supports case
            // below draws at 0.02 × 10 = 0.2.
            var size = model.Nodes.Select(n => n.Point3D.Distance(DPoint3d.Zero)).DefaultIfEmpty(1).Max();
            switch (drawer)
            {
                case "nodes":
                    service.SubscribeServiceProvider(new NodeDrawer(gc));
                    elements.AddRange(model.Nodes.Select(n => new NodeData(n.ID, n.Point3D, color, 4)));
                    break;
                case "members":
                    service.SubscribeServiceProvider(new MemberDrawer(gc));
                    elements.AddRange(model.Members.Select(m => new _3DRendering.MemberData(m.ID, m.N1.Point3D, m.N2.Point3D, 0, color, 2)));
                    break;
                case "plates":
                    service.SubscribeServiceProvider(new ExtrudedSurfaceDrawer(gc));
                    // Each circular opening becomes a Circle3d whose normal is the plate's local Z
                    // axis. Polygonal openings are passed as point lists. Both are matched to the
                    // plate through their Surface property.
                    elements.AddRange(model.Surfaces.Select(s => new ExtrudedSurfaceData(s.ID, s.Points,
                        model.SurfaceOpenings.Where(o => o.Surface == s).Select(o => o.Points).ToList(),
                        model.SurfaceCircularOpenings.Where(c => c.Surface == s).Select(c => new Circle3d(c.Center(), new SurfaceLocalAxis()[s].UnitZ, c.Radius.ToDouble())).ToList(),
                        s.Thickness.ToDouble(), DVector3d.Zero, RGBAColor.LightGray, color)));
                    break;
                case "supports":
                    service.SubscribeServiceProvider(new SupportedNodeDrawer(gc, new SupportDrawer(gc), 0.02 * size, DVector3d.UnitZ));
                    // Only nodes with at least one restraint that maps to something other than
                    // Released are drawn, so free nodes add no calls.
                    elements.AddRange(model.Nodes.Select(n => new { n, r = Restraints(n) }).Where(s => s.r.Any(r => r != RestraintTypes.Released))
                        .Select(s => new SupportedNodeData(s.n.ID, s.n.Point3D, s.r, color)));
                    break;
                case "nodalloads":
                    var nodal = model.LoadGroups.SelectMany(g => g.NodalLoads).ToList();
                    // Each maximum is the largest vector magnitude over all nodal loads of all
                    // groups, or 0 when there are none. For example, a force of (3, 0, 4) gives
                    // maxForce 5.
                    var maxForce = nodal.Select(l => new DVector3d(l.Fx.ToDouble(), l.Fy.ToDouble(), l.Fz.ToDouble()).Magnitude).DefaultIfEmpty(0).Max();
                    var maxMoment = nodal.Select(l => new DVector3d(l.Mxx.ToDouble(), l.Myy.ToDouble(), l.Mzz.ToDouble()).Magnitude).DefaultIfEmpty(0).Max();
                    service.SubscribeServiceProvider(new NodalLoadDrawer(gc, new ForceDrawer(), new MomentDrawer(), size, maxForce, maxMoment));
                    elements.AddRange(nodal.Select(l => new _3DRendering.NodalLoadData(l.Node.ID, l.Node.Point3D, new DPoint3d(l.Fx.ToDouble(), l.Fy.ToDouble(), l.Fz.ToDouble()),
                        new DPoint3d(l.Mxx.ToDouble(), l.Myy.ToDouble(), l.Mzz.ToDouble()), color, true, null)));
                    break;
                case "memberloads":
                    var loads = model.LoadGroups.SelectMany(g => g.MemberDistributedLoads).ToList();
                    // maxLoad is the largest absolute end magnitude over all distributed loads.
                    // For example, a load going from -2 to 1.5 gives 2.
                    var maxLoad = loads.Select(l => Math.Max(Math.Abs(l.Magnitude1.ToDouble()), Math.Abs(l.Magnitude2.ToDouble()))).DefaultIfEmpty(0).Max();
                    service.SubscribeServiceProvider(new DistributedLoadDrawer(gc, new ForceDrawer(), size, maxLoad));
                    foreach (var load in loads)
                    {
                        var segment = new DSegment3d(load.Member.N1.Point3D, load.Member.N2.Point3D);
                        var length = load.Member.Length;
                        // The start and end distances become fractions of the member length before
                        // points are taken on its segment. For example, distance 2 on a member of
                        // length 4 gives fraction 0.5, the member's midpoint.
                        elements.Add(new DistributedLoadData(load.Member.ID, segment.PointAtFraction(load.Distance1.ToDouble() / length),
                            segment.PointAtFraction(load.Distance2.ToDouble() / length), load.Magnitude1.ToDouble(), load.Magnitude2.ToDouble(),
                            Direction(load.Direction, segment), color, true));
                    }
                    break;
                default:
                    // Unknown drawer names, including the empty string, end here before any
                    // provider is run.
                    throw new ArgumentException("draw takes nodes, members, plates, supports, nodalloads or memberloads, not '" + drawer + "'");
            }
            service.Run(elements);
        }

        private static IReadOnlyList<RestraintTypes> Restraints(Node node)
        {
            // The order is translations X, Y, Z, then rotations X, Y, Z. Fixed and Spring are
            // kept; every other restraint type, Free included, becomes Released.
            return new[] { node.TranslationRestraintX, node.TranslationRestraintY, node.TranslationRestraintZ,
                node.RotationRestraintX, node.RotationRestraintY, node.RotationRestraintZ }
                .Select(r => r == RestraintType.Fixed ? RestraintTypes.Fixed : r == RestraintType.Spring ? RestraintTypes.Spring : RestraintTypes.Released).ToList();
        }

        /// <summary>
        /// A global direction is its axis; a local one is the member's axis (x along the member).
        /// </summary>
        private static DVector3d Direction(LinearLoadDirection direction, DSegment3d segment)
        {
            // The member's axis is built from its start and end points and is used only by the
            // three local cases.
            var axis = OrthogonalAxis.FromLine(segment.StartPoint, segment.EndPoint);
            switch (direction)
            {
                case LinearLoadDirection.LDIR_LOCAL_X: return axis.UnitX;
                case LinearLoadDirection.LDIR_LOCAL_Y: return axis.UnitY;
                case LinearLoadDirection.LDIR_LOCAL_Z: return axis.UnitZ;
                // Projected X and Y are drawn like global X and Y. The default case sends every
                // remaining direction, global and projected Z included, along global Z.
                case LinearLoadDirection.LDIR_GLOBAL_X: case LinearLoadDirection.LDIR_PROJ_X: return DVector3d.UnitX;
                case LinearLoadDirection.LDIR_GLOBAL_Y: case LinearLoadDirection.LDIR_PROJ_Y: return DVector3d.UnitY;
                default: return DVector3d.UnitZ;
            }
        }

        public static string Describe(ModelIntersection intersection, double tolerance)
        {
            var text = new System.IO.StringWriter(CultureInfo.InvariantCulture);
            text.WriteLine("Intersections (tolerance {0:0.###}): {1} points, {2} lines", tolerance, intersection.Points.Count, intersection.Lines.Count);
            // Points are sorted by X, then Y, then Z, so the printed order doesn't depend on the
            // collector's order. Lines are printed in the order the intersection holds them.
            foreach (var point in intersection.Points.OrderBy(p => p.Point.X).ThenBy(p => p.Point.Y).ThenBy(p => p.Point.Z))
            {
                // Each point lists every element that meets there, together with the intersection
                // type the point reports for that element.
                text.WriteLine("  point {0}: {1}", Point(point.Point), string.Join(", ", point.Elements.Select(e => Name(e) + " " + point.GetIntersectionType(e))));
            }
            foreach (var line in intersection.Lines)
            {
                text.WriteLine("  line {0}-{1}: {2}", Point(line.Line.StartPoint), Point(line.Line.EndPoint), string.Join(", ", line.Elements.Select(Name)));
            }
            return text.ToString();
        }

        public static string Describe(IModelMesh mesh)
        {
            var text = new System.IO.StringWriter(CultureInfo.InvariantCulture);
            // Nodes, beams and shells are counted, but only beams are listed, each with the ids of
            // the lines it came from.
            text.WriteLine("Mesh: {0} nodes, {1} beams, {2} shells", mesh.MeshNodes.Count, mesh.MeshBeamElements.Count, mesh.MeshShellElements.Count);
            foreach (var beam in mesh.MeshBeamElements)
            {
                text.WriteLine("  beam {0} nodes {1}-{2} of line {3}", beam.Id, beam.StartNodeId, beam.EndNodeId, string.Join(",", beam.ParentIds));
            }
            return text.ToString();
        }

        /// <summary>
        /// The meshed model: what each member and plate became, and the loads of each load group.
        /// </summary>
        public static string Describe(MeshedModelData meshed)
        {
            var text = new System.IO.StringWriter(CultureInfo.InvariantCulture);
            var model = meshed.Model;
            // After meshing, the model's Members are the beams and its Surfaces are the shells,
            // which is why the counts are labelled that way.
            text.WriteLine("Meshed model: {0} nodes, {1} beams, {2} shells", model.Nodes.Count, model.Members.Count, model.Surfaces.Count);
            foreach (var map in meshed.MeshModelMap.MemberToBeams)
            {
                text.WriteLine("  member {0}: beams {1}", model.Members[map.Member].ID, string.Join(" ", map.Beams.Select(b => b.ID + "(" + b.N1.ID + "-" + b.N2.ID + ")")));
            }
            foreach (var map in meshed.MeshModelMap.SurfaceToShells)
            {
                text.WriteLine("  plate {0}: shells {1}", model.Surfaces[map.Surface].ID, string.Join(" ", map.Shells.Select(s => s.ID)));
            }
            foreach (var group in model.LoadGroups)
            {
                text.WriteLine("  load group {0} '{1}'", group.ID, group.DisplayName);
                foreach (var load in group.NodalLoads)
                {
                    text.WriteLine("    nodal load at node {0} {1}: {2} {3} {4}", load.Node.ID, Point(load.Node.Point3D), Format(load.Fx), Format(load.Fy), Format(load.Fz));
                }
                foreach (var load in group.MemberDistributedLoads)
                {
                    text.WriteLine("    distributed load on beam {0} {1}: {2} to {3} from {4} to {5}", load.Member.ID, load.Direction,
                        Format(load.Magnitude1), Format(load.Magnitude2), Format(load.Distance1), Format(load.Distance2));
                }
                foreach (var load in group.SurfaceUniformPressureLoads)
                {
                    text.WriteLine("    pressure on shell {0} {1}: {2}", load.Surface.ID, load.Direction, Format(load.Magnitude));
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Element types not listed here fall back to ToString. A null element would throw
        /// NullReferenceException.
        /// </summary>
        private static string Name(object element)
        {
            switch (element)
            {
                case Node node: return "node " + node.ID;
                case Member member: return "member " + member.ID;
                case Surface plate: return "plate " + plate.ID;
                case SurfaceOpening opening: return "opening " + opening.ID;
                case LineModifier line: return "line " + line.ID;
                default: return element.ToString();
            }
        }

        /// <summary>
        /// Uses at most three decimals and the invariant culture, so the output is the same on any
        /// machine.
        /// </summary>
        private static string Point(DPoint3d point) => string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", point.X, point.Y, point.Z);

        /// <summary>
        /// Uses up to six decimals. Quantities print in the form their ToString gives them.
        /// </summary>
        private static string Format(Bentley.Structural.Units.Quantity quantity) => quantity.ToString("0.######", CultureInfo.InvariantCulture);
    }
}
