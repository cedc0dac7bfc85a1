using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Geometry;

namespace Bentley.LorneRia.Services.Modeling
{
    /// <summary>
    /// The model checks the purge, fix and validation tools share: coincident nodes, duplicate and
    /// overlapping elements, zero-length members, warped surfaces and orphan nodes. Each group of
    /// duplicates lists its elements in the order given; the first is the one to keep.
    /// </summary>
    public static class ModelingService
    {
        /// <summary>
        /// Orders elements by ID.
        /// </summary>
        public class ItemComparer : IComparer<ObjectItem>
        {
            public int Compare(ObjectItem x, ObjectItem y)
            {
                return (x?.ID ?? 0).CompareTo(y?.ID ?? 0);
            }
        }

        /// <summary>
        /// The groups of nodes that lie within tolerance of the group's first node.
        /// </summary>
        public static IEnumerable<IReadOnlyList<Node>> DuplicatedNodes(IEnumerable<Node> nodes, double tolerance)
        {
            var groups = new UniqueDPoint3dList<List<Node>>(tolerance);
            var order = new List<List<Node>>();
            foreach (var node in nodes.Where(n => n != null))
            {
                if (groups.TryGetValue(node.Point3D, out var group))
                {
                    group.Add(node);
                }
                else
                {
                    group = new List<Node> { node };
                    groups.Add(node.Point3D, group);
                    order.Add(group);
                }
            }
            return order.Where(g => g.Count > 1).ToList();
        }

        /// <summary>
        /// For each of the nodes given, the group of it and the other nodes of allNodes within
        /// tolerance of it (nodes given that lie alone give no group).
        /// </summary>
        public static IEnumerable<IReadOnlyList<Node>> DuplicatedNodes(IEnumerable<Node> nodes, IEnumerable<Node> allNodes, double tolerance)
        {
            var others = allNodes.Where(n => n != null).ToList();
            var groups = new List<IReadOnlyList<Node>>();
            foreach (var node in nodes.Where(n => n != null))
            {
                var point = node.Point3D;
                var group = new List<Node> { node };
                group.AddRange(others.Where(o => o != node && o.Point3D.Distance(point) <= tolerance));
                if (group.Count > 1)
                {
                    groups.Add(group);
                }
            }
            return groups;
        }

        /// <summary>
        /// Makes the members, surfaces, openings and panels that use a node of the group use the
        /// group's first node instead.
        /// </summary>
        public static void PurgeNodes(Members members, Surfaces surfaces, SurfaceOpenings openings, Areas areas, IReadOnlyList<Node> group)
        {
            if (group == null || group.Count < 2)
            {
                return;
            }
            var kept = group[0];
            var replaced = new HashSet<Node>(group.Skip(1));
            foreach (var member in members ?? Enumerable.Empty<Member>())
            {
                if (replaced.Contains(member.N1))
                {
                    member.N1 = kept;
                }
                if (replaced.Contains(member.N2))
                {
                    member.N2 = kept;
                }
            }
            foreach (var surface in surfaces ?? Enumerable.Empty<Surface>())
            {
                surface.Nodes = Replace(surface.Nodes, replaced, kept);
            }
            foreach (var opening in openings ?? Enumerable.Empty<SurfaceOpening>())
            {
                opening.Nodes = Replace(opening.Nodes, replaced, kept);
            }
            foreach (var area in areas ?? Enumerable.Empty<Area>())
            {
                area.Nodes = Replace(area.Nodes, replaced, kept);
            }
        }

        /// <summary>
        /// The groups of members between the same two nodes, in either direction.
        /// </summary>
        public static IEnumerable<IReadOnlyList<Member>> DuplicatedMembers(IEnumerable<Member> members)
        {
            return Groups(members.Where(m => m.HasValidGeometry()), m => NodeSet(m.N1, m.N2));
        }

        /// <summary>
        /// The groups of surfaces over the same nodes.
        /// </summary>
        public static IEnumerable<IReadOnlyList<Surface>> DuplicatedSurfaces(IEnumerable<Surface> surfaces)
        {
            return Groups(surfaces.Where(s => s.HasValidGeometry()), s => NodeSet(s.Nodes.ToArray()));
        }

        public static IEnumerable<IReadOnlyList<SurfaceOpening>> DuplicatedPolygonalOpenings(IEnumerable<SurfaceOpening> openings)
        {
            return Groups(openings.Where(o => o.HasValidGeometry()), o => NodeSet(o.Nodes.ToArray()));
        }

        public static IEnumerable<IReadOnlyList<SurfaceModifier>> DuplicatedRegions(IEnumerable<SurfaceModifier> regions)
        {
            return Groups(regions.Where(r => r.HasValidGeometry()), r => NodeSet(r.Nodes.ToArray()));
        }

        /// <summary>
        /// The groups of circular openings of the same surface with the same centre and radius
        /// (within 1e-6 of the global length unit).
        /// </summary>
        public static IEnumerable<IReadOnlyList<SurfaceCircularOpening>> DuplicatedCircularOpenings(IEnumerable<SurfaceCircularOpening> openings)
        {
            const double tolerance = 1e-6;
            var groups = new List<List<SurfaceCircularOpening>>();
            foreach (var opening in openings.Where(o => o.HasValidGeometry()))
            {
                var group = groups.FirstOrDefault(g => g[0].Surface == opening.Surface
                    && g[0].Center().Distance(opening.Center()) <= tolerance
                    && Math.Abs(g[0].Radius.ToDouble() - opening.Radius.ToDouble()) <= tolerance);
                if (group == null)
                {
                    groups.Add(new List<SurfaceCircularOpening> { opening });
                }
                else
                {
                    group.Add(opening);
                }
            }
            return groups.Where(g => g.Count > 1).ToList();
        }

        /// <summary>
        /// The members not longer than tolerance, a member from a node to itself among them (members
        /// without both nodes are not measured).
        /// </summary>
        public static IEnumerable<Member> ZeroLengthMembers(IEnumerable<Member> members, double tolerance)
        {
            return members.Where(m => m.N1 != null && m.N2 != null && m.Length <= tolerance).ToList();
        }

        /// <summary>
        /// The groups of members on one line whose lengths overlap by more than tolerance: each group
        /// holds the members connected by such overlaps.
        /// </summary>
        public static IEnumerable<IReadOnlyList<Member>> OverlapedMembers(IEnumerable<Member> members, double tolerance)
        {
            var valid = members.Where(m => m.HasValidGeometry()).ToList();
            return Connected(valid, (a, b) => Overlap(a.LineSegment, b.LineSegment, tolerance));
        }

        /// <summary>
        /// The groups of surfaces in one plane whose areas overlap by more than tolerance squared.
        /// </summary>
        public static IEnumerable<IReadOnlyList<Surface>> OverlapedSurfaces(SurfaceLocalAxis surfaceAxis, IEnumerable<Surface> surfaces, double tolerance)
        {
            var valid = surfaces.Where(s => surfaceAxis.ItemOrDefault(s) != null).ToList();
            return Connected(valid, (a, b) => Overlap(surfaceAxis.ItemOrDefault(a), a, b, tolerance));
        }

        /// <summary>
        /// The surfaces whose nodes leave their plane (the local axes of the first edges) by more than
        /// tolerance, and the surfaces that have no plane.
        /// </summary>
        public static IEnumerable<Surface> WarpedSurfaces(SurfaceLocalAxis surfaceAxis, IEnumerable<Surface> surfaces, double tolerance)
        {
            return surfaces.Where(s =>
            {
                var axis = surfaceAxis.ItemOrDefault(s);
                return axis == null || s.Points.Any(p => Math.Abs(axis.WorldToLocal(p).Z) > tolerance);
            }).ToList();
        }

        /// <summary>
        /// The nodes no member, surface, opening, panel, region or reference line uses.
        /// </summary>
        public static List<Node> OrphanNodes(Members members, Surfaces surfaces, SurfaceOpenings openings, Areas areas, SurfaceModifiers regions, LineModifiers referenceLines, IEnumerable<Node> nodes)
        {
            var used = new HashSet<Node>();
            foreach (var member in members ?? Enumerable.Empty<Member>())
            {
                used.Add(member.N1);
                used.Add(member.N2);
            }
            foreach (var line in referenceLines ?? Enumerable.Empty<LineModifier>())
            {
                used.Add(line.Node1);
                used.Add(line.Node2);
            }
            used.UnionWith((surfaces ?? Enumerable.Empty<Surface>()).SelectMany(s => s.Nodes));
            used.UnionWith((openings ?? Enumerable.Empty<SurfaceOpening>()).SelectMany(s => s.Nodes));
            used.UnionWith((areas ?? Enumerable.Empty<Area>()).SelectMany(s => s.Nodes));
            used.UnionWith((regions ?? Enumerable.Empty<SurfaceModifier>()).SelectMany(s => s.Nodes));
            return nodes.Where(n => n != null && !used.Contains(n)).ToList();
        }

        private static List<Node> Replace(IReadOnlyList<Node> nodes, HashSet<Node> replaced, Node kept)
        {
            var result = new List<Node>();
            foreach (var node in nodes)
            {
                var next = replaced.Contains(node) ? kept : node;
                // Two neighbours that became the same node are one corner.
                if (result.Count == 0 || result[result.Count - 1] != next)
                {
                    result.Add(next);
                }
            }
            if (result.Count > 1 && result[0] == result[result.Count - 1])
            {
                result.RemoveAt(result.Count - 1);
            }
            return result;
        }

        private static string NodeSet(params Node[] nodes)
        {
            return string.Join(",", nodes.Select(n => n.Guid).OrderBy(g => g));
        }

        private static IEnumerable<IReadOnlyList<T>> Groups<T>(IEnumerable<T> items, Func<T, string> key)
        {
            return items.GroupBy(key).Where(g => g.Count() > 1).Select(g => (IReadOnlyList<T>)g.ToList()).ToList();
        }

        /// <summary>
        /// The groups of items linked, directly or through others, by the relation given.
        /// </summary>
        private static IEnumerable<IReadOnlyList<T>> Connected<T>(IReadOnlyList<T> items, Func<T, T, bool> related)
        {
            var group = new int[items.Count];
            for (var i = 0; i < group.Length; i++)
            {
                group[i] = i;
            }
            Func<int, int> root = null;
            root = i => group[i] == i ? i : (group[i] = root(group[i]));
            for (var i = 0; i < items.Count; i++)
            {
                for (var j = i + 1; j < items.Count; j++)
                {
                    if (root(i) != root(j) && related(items[i], items[j]))
                    {
                        group[root(j)] = root(i);
                    }
                }
            }
            return Enumerable.Range(0, items.Count).GroupBy(root).Where(g => g.Count() > 1)
                .Select(g => (IReadOnlyList<T>)g.Select(i => items[i]).ToList()).ToList();
        }

        /// <summary>
        /// True when two segments lie on one line (within tolerance) and share more than tolerance
        /// of their length.
        /// </summary>
        private static bool Overlap(DSegment3d a, DSegment3d b, double tolerance)
        {
            var direction = a.EndPoint - a.StartPoint;
            var length = direction.Magnitude;
            if (length <= tolerance)
            {
                return false;
            }
            var unit = direction / length;
            double Along(DPoint3d p) => (p - a.StartPoint).DotProduct(unit);
            double Off(DPoint3d p) => ((p - a.StartPoint) - unit * Along(p)).Magnitude;
            if (Off(b.StartPoint) > tolerance || Off(b.EndPoint) > tolerance)
            {
                return false;
            }
            double s = Along(b.StartPoint), e = Along(b.EndPoint);
            var shared = Math.Min(length, Math.Max(s, e)) - Math.Max(0, Math.Min(s, e));
            return shared > tolerance;
        }

        /// <summary>
        /// True when b lies in a's plane (within tolerance) and their outlines share an area larger
        /// than tolerance squared.
        /// </summary>
        private static bool Overlap(IAxis axis, Surface a, Surface b, double tolerance)
        {
            var localB = b.Points.Select(axis.WorldToLocal).ToList();
            if (localB.Any(p => Math.Abs(p.Z) > tolerance))
            {
                return false;
            }
            var polygonA = new Polygon(a.Points.Select(axis.WorldToLocal).Select(p => new DPoint3d(p.X, p.Y, 0)));
            var polygonB = new Polygon(localB.Select(p => new DPoint3d(p.X, p.Y, 0)));
            var common = CurveVector.AreaIntersection(polygonA, polygonB);
            return common != null && common.CentroidAreaXY(out _, out var area) && area > tolerance * tolerance;
        }
    }
}
