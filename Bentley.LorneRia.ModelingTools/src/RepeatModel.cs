/*
 * Repeats a structural source model along a sequence of coordinate systems supplied by a subclass.
 * Each repeat either moves the source elements in place or adds copies to a target model,
 * optionally with their properties, masses and loads, and successive copies of chosen nodes are
 * joined through the members creator. Run handles one axis at a time: it transforms nodes first,
 * and the resulting old-to-new node map drives members, surfaces, openings, reference lines,
 * regions and panels, while the surface map lets openings and regions find their copied host.
 * Source node and element sets are gathered lazily and cached on first use. GetPreviewElements
 * walks the same axes but only builds transformed geometry, leaving both models untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.ModelingTools
{
    /// <summary>
    /// Subclasses decide only where the repeats go, through GetTransformAxis. Everything else is
    /// driven by the RepeatConfig options: Move edits source elements, GeometryAndProperties or All
    /// copy properties onto new elements, All also copies loads, and any other option adds bare
    /// geometry.
    /// </summary>
    public abstract class RepeatModel
    {
        /// <summary>
        /// Source and target are both written to: Move mode edits source elements directly, while
        /// the copy modes add elements and loads to the target collections.
        /// </summary>
        private readonly SourceModel m_sourceModel;
        private readonly TargetModel m_targetModel;
        private readonly RepeatConfig m_config;
        /// <summary>
        /// Each creator wraps one target collection and reports through TryAdd or AddNode whether
        /// an element was produced. The nodes and circular openings creators also receive
        /// config.Tolerance when they are built.
        /// </summary>
        private readonly UniqueNodesCreator m_nodesCreator;
        private readonly UniqueMembersCreator m_membersCreator;
        private readonly UniqueSurfacesCreator m_surfacesCreator;
        private readonly UniqueLineModifiersCreator m_referenceLinesCreator;
        private readonly UniqueAreasCreator m_panelsCreator;
        private readonly UniqueSurfaceModifiersCreator m_regionsCreator;
        private readonly UniquePolygonOpeningsCreator m_polygonOpeningsCreator;
        private readonly UniqueCircularOpeningCreator m_circularOpeningCreator;
        /// <summary>
        /// Lazily built caches, each filled once on first request and reused for the life of the
        /// instance, including across several Run or preview calls.
        /// </summary>
        private IEnumerable<Node> m_nodes;
        private IEnumerable<SurfaceModifier> m_regions;
        private IEnumerable<SurfaceOpening> m_polygonOpenings;
        private IEnumerable<SurfaceCircularOpening> m_circularOpenings;
        /// <summary>
        /// Null until first requested; GetLinkedNodes fills it once and keeps it, including the
        /// empty set produced for LinkType.None.
        /// </summary>
        private HashSet<Node> m_linkedNodes;
        private HashSet<Node> m_connectedNodes;

        /// <summary>
        /// Called once by Run and once or twice by GetPreviewElements, so a subclass should return
        /// the same axes on every call; each axis maps source coordinates to the position of one
        /// repeat.
        /// </summary>
        protected abstract IEnumerable<IAxis> GetTransformAxis();

        /// <summary>
        /// Collects every node referenced by an element whose shape is defined by nodes: member
        /// ends, surface, polygon opening and region outlines, reference line ends and panel
        /// outlines. Circular openings are placed by their center instead. The HashSet removes
        /// duplicates, so a node shared by two members appears once.
        /// </summary>
        private IEnumerable<Node> GetConnectedNodes()
        {
            if (m_connectedNodes == null)
            {
                var nodes = new HashSet<Node>();
                foreach (var member in m_sourceModel.Members)
                {
                    foreach (var node in new[] { member.N1, member.N2 })
                    {
                        nodes.Add(node);
                    }
                }
                foreach (var surface in m_sourceModel.Surfaces)
                {
                    foreach (var node in surface.Nodes)
                    {
                        nodes.Add(node);
                    }
                }
                // Uses the widened opening and region sets, so openings and modifiers attached to
                // selected surfaces also contribute their nodes.
                foreach (var opening in GetPolygonOpenings())
                {
                    foreach (var node in opening.Nodes)
                    {
                        nodes.Add(node);
                    }
                }
                foreach (var region in GetRegions())
                {
                    foreach (var node in region.Nodes)
                    {
                        nodes.Add(node);
                    }
                }
                foreach (var referenceLine in m_sourceModel.ReferenceLines)
                {
                    foreach (var node in new[] { referenceLine.Node1, referenceLine.Node2 })
                    {
                        nodes.Add(node);
                    }
                }
                foreach (var panel in m_sourceModel.Panels)
                {
                    foreach (var node in panel.Nodes)
                    {
                        nodes.Add(node);
                    }
                }
                m_connectedNodes = nodes;
            }
            return m_connectedNodes;
        }

        /// <summary>
        /// Returns the signed angle, in degrees, that must be added to a member's Rotation so that
        /// its new local Y axis matches sourceOrientation, the transformed Y axis of the original.
        /// The magnitude is the angle between the target UnitY and sourceOrientation. The sign
        /// comes from the X component of their cross product expressed in the target local frame:
        /// for example, a 30 degree gap whose cross product points along local -X yields -30.
        /// Parallel vectors give a zero cross product, so the sign defaults to +1.
        /// </summary>
        private Quantity GetDeltaRotation(DVector3d sourceOrientation, IAxis targetAxis)
        {
            var x = targetAxis.UnitY;
            x = targetAxis.WorldToLocal(x.CrossProduct(sourceOrientation));
            var sign = x.X < 0 ? -1.0 : 1.0;
            // Resets x to the target Y axis, because the previous line replaced it with the local
            // cross product.
            x = targetAxis.UnitY;
            return Quantity.FromA(sign * x.AngleTo(sourceOrientation).Degrees, AngleUnit.Degrees);
        }

        /// <summary>
        /// Chooses which source nodes get a link between successive repeats: with LinkType.None the
        /// set is empty, otherwise it holds the end and outline nodes of members and surfaces.
        /// LinkedExceptBase then drops the nodes at the lowest level along the configured vertical.
        /// </summary>
        private IEnumerable<Node> GetLinkedNodes()
        {
            if (m_linkedNodes == null)
            {
                m_linkedNodes = new HashSet<Node>();
                // Returns the cached empty set, so later calls skip all the work and CreateLinks
                // and the preview see no linked nodes.
                if (m_config.LinkType == LinkType.None)
                {
                    return m_linkedNodes;
                }
                foreach (var member in m_sourceModel.Members)
                {
                    foreach (var node in new[] { member.N1, member.N2 })
                    {
                        m_linkedNodes.Add(node);
                    }
                }
                foreach (var surface in m_sourceModel.Surfaces)
                {
                    foreach (var node in surface.Nodes)
                    {
                        m_linkedNodes.Add(node);
                    }
                }
                if (m_config.LinkType == LinkType.LinkedExceptBase)
                {
                    var set = new HashSet<Node>();
                    // Measures height as the parameter of each node's projection onto a ray
                    // through the origin along config.Vertical; with Vertical (0,0,1) the
                    // parameter equals the z coordinate.
                    var ray = new DRay3d(DPoint3d.Zero, m_config.Vertical);
                    // The minimum is taken over all of GetNodes, not only the linked ones. Min
                    // throws on an empty sequence, so this path needs at least one node in the
                    // source.
                    var minF = GetNodes().Select(x => ray.FractionAtPoint(x.Point3D)).Min();
                    // Nodes whose parameter is within 1e-05 of the minimum count as base nodes.
                    // For example, with z values 0, 0.000004 and 3, the first two are removed and
                    // the node at 3 stays linked.
                    foreach (var node in GetNodes().Where(x => Math.Abs(minF - ray.FractionAtPoint(x.Point3D)) < 1e-05))
                    {
                        set.Add(node);
                    }
                    m_linkedNodes = new HashSet<Node>(m_linkedNodes.Except(set));
                }
            }
            return m_linkedNodes;
        }

        /// <summary>
        /// All nodes that will be repeated: the connected nodes plus the nodes listed directly in
        /// the source model, which may be free-standing. RunNodes iterates this cached set on every
        /// axis, and the positional pairing in CreateLinks depends on that order staying the same
        /// between axes.
        /// </summary>
        private IEnumerable<Node> GetNodes()
        {
            if (m_nodes == null)
            {
                var set = new HashSet<Node>(GetConnectedNodes());
                foreach (var node in m_sourceModel.Nodes)
                {
                    set.Add(node);
                }
                m_nodes = set;
            }
            return m_nodes;
        }

        /// <summary>
        /// Regions to repeat: the selected ones plus every surface modifier attached to a selected
        /// surface, so that a copied surface takes its regions along. The set stops a region that
        /// is both selected and attached from being repeated twice.
        /// </summary>
        private IEnumerable<SurfaceModifier> GetRegions()
        {
            if (m_regions == null)
            {
                var set = new HashSet<SurfaceModifier>(m_sourceModel.Regions);
                foreach (var surface in m_sourceModel.Surfaces)
                {
                    foreach (var modifier in m_sourceModel.RegionsCollection.ModifiersAttachedTo(surface))
                    {
                        set.Add(modifier);
                    }
                }
                m_regions = set;
            }
            return m_regions;
        }

        /// <summary>
        /// Polygon openings to repeat: the selected ones plus the openings attached to any selected
        /// surface, deduplicated the same way as GetRegions.
        /// </summary>
        private IEnumerable<SurfaceOpening> GetPolygonOpenings()
        {
            if (m_polygonOpenings == null)
            {
                var set = new HashSet<SurfaceOpening>(m_sourceModel.PolygonOpenings);
                foreach (var surface in m_sourceModel.Surfaces)
                {
                    foreach (var opening in m_sourceModel.PolygonOpeningsCollection.OpeningsAttachedTo(surface))
                    {
                        set.Add(opening);
                    }
                }
                m_polygonOpenings = set;
            }
            return m_polygonOpenings;
        }

        /// <summary>
        /// Circular openings to repeat: the selected ones plus those attached to selected surfaces.
        /// Only RunCircleOpenings reads this set, since these openings have no nodes.
        /// </summary>
        private IEnumerable<SurfaceCircularOpening> GetCircularOpenings()
        {
            if (m_circularOpenings == null)
            {
                var set = new HashSet<SurfaceCircularOpening>(m_sourceModel.CircularOpenings);
                foreach (var surface in m_sourceModel.Surfaces)
                {
                    foreach (var opening in m_sourceModel.CircularOpeningsCollection.OpeningsAttachedTo(surface))
                    {
                        set.Add(opening);
                    }
                }
                m_circularOpenings = set;
            }
            return m_circularOpenings;
        }

        /// <summary>
        /// Captures each valid member's local Y axis before any repeat runs. Move mode repositions
        /// the source members during the first axis, and RunMembers needs the original orientation
        /// to work out the rotation of every copy. Members without valid geometry get no entry,
        /// matching the filter in RunMembers.
        /// </summary>
        private IReadOnlyDictionary<Member, DVector3d> GetMembersAxisY()
        {
            var dictionary = new Dictionary<Member, DVector3d>();
            var axis = new MemberLocalAxis();
            foreach (var member in m_sourceModel.Members)
            {
                if (member.HasValidGeometry())
                {
                    dictionary.Add(member, axis[member].UnitY);
                }
            }
            return dictionary;
        }

        /// <summary>
        /// An unset callback means no node is external.
        /// </summary>
        private bool IsExternalNode(Node node)
        {
            return OnIsExternalNode != null && OnIsExternalNode(node);
        }

        /// <summary>
        /// Maps each source node to its counterpart for this axis; every later step resolves node
        /// references through the returned dictionary. In Move mode a node is repositioned in place
        /// and maps to itself. External nodes, and every node in the copy modes, go through
        /// AddNode, which returns the node placed for the transformed point. Properties, masses and
        /// loads are copied only when that node differs from the source node.
        /// </summary>
        private IReadOnlyDictionary<Node, Node> RunNodes(IAxis axis)
        {
            var dictionary = new Dictionary<Node, Node>();
            foreach (var node0 in GetNodes())
            {
                // The node's own coordinates are read as local coordinates of the axis, so each
                // repeat is placed relative to the untransformed source position.
                var point3d = axis.LocalToWorld(node0.Point3D);
                // External nodes are never moved even in Move mode; they are copied instead, so
                // elements that are moved onto them are re-attached to a new node at the
                // transformed point.
                if (m_config.Options == RepeatOptions.Move && !IsExternalNode(node0))
                {
                    node0.X = Quantity.FromL(point3d.X, GlobalUnitSystem.Length.Unit);
                    node0.Y = Quantity.FromL(point3d.Y, GlobalUnitSystem.Length.Unit);
                    node0.Z = Quantity.FromL(point3d.Z, GlobalUnitSystem.Length.Unit);
                    dictionary.Add(node0, node0);
                }
                else
                {
                    var node1 = m_nodesCreator.AddNode(point3d);
                    dictionary.Add(node0, node1);
                    // AddNode can return the source node itself, for example when the transformed
                    // point coincides with it. Copying onto it would duplicate its masses and
                    // loads, so that case is skipped.
                    if (node0 != node1)
                    {
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            node0.CopyTo(node1);
                            foreach (var mass in m_sourceModel.NodalMasses.MassesAttachedTo(node0))
                            {
                                var params1 = m_targetModel.NodalMasses.Add();
                                mass.CopyTo(params1);
                                params1.Node = node1;
                            }
                        }
                        if (m_config.Options == RepeatOptions.All)
                        {
                            // Load containers are paired by index, so the target needs at least as
                            // many containers as the source, in matching order, or the indexer
                            // throws.
                            for (var index = 0; index < m_sourceModel.LoadContainers.Count; ++index)
                            {
                                var loadContainer1 = m_sourceModel.LoadContainers[index];
                                var loadContainer2 = m_targetModel.LoadContainers[index];
                                foreach (var nodalLoad in loadContainer1.NodalLoads.NodalLoadsAttachedTo(node0))
                                {
                                    var params2 = loadContainer2.NodalLoads.Add();
                                    nodalLoad.CopyTo(params2);
                                    params2.Node = node1;
                                }
                                foreach (var enforcedDisplacement in loadContainer1.NodalEnforcedDisplacements.NodalEnforcedDisplacementsAttachedTo(node0))
                                {
                                    var params3 = loadContainer2.NodalEnforcedDisplacements.Add();
                                    enforcedDisplacement.CopyTo(params3);
                                    params3.Node = node1;
                                }
                                // Time history loads are optional on a source container; when
                                // present, the target container at the same index is expected to
                                // have them too.
                                if (loadContainer1.TimeHistoryLoads != null)
                                {
                                    foreach (var timeHistoryLoad in loadContainer1.TimeHistoryLoads.NodalLoadsAttachedTo(node0))
                                    {
                                        var params4 = loadContainer2.TimeHistoryLoads.Add();
                                        timeHistoryLoad.CopyTo(params4);
                                        params4.Node = node1;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Repeats members for one axis using nodesMap for their ends and membersAxisY for their
        /// pre-transform Y axis. Move mode re-points the source member; the copy modes add a member
        /// only when the creator's TryAdd succeeds, and copy properties and loads only to that new
        /// member.
        /// </summary>
        private void RunMembers(IAxis axis, IReadOnlyDictionary<Node, Node> nodesMap, IReadOnlyDictionary<Member, DVector3d> membersAxisY)
        {
            var memberLocalAxis = new MemberLocalAxis();
            foreach (var member0 in m_sourceModel.Members)
            {
                if (member0.HasValidGeometry())
                {
                    // Transforms the original Y axis into this repeat's frame; GetDeltaRotation
                    // later compares it with the member's actual new local axis.
                    var vector = axis.LocalToWorld(membersAxisY[member0]);
                    if (m_config.Options == RepeatOptions.Move)
                    {
                        // The ends are re-pointed before the local axis of member0 is read two
                        // lines below, so the rotation is measured against the member's new
                        // position.
                        member0.N1 = nodesMap[member0.N1];
                        member0.N2 = nodesMap[member0.N2];
                        RotateMemberEndOffsets(axis, member0.EndOffset1);
                        RotateMemberEndOffsets(axis, member0.EndOffset2);
                        member0.Rotation += GetDeltaRotation(vector, memberLocalAxis[member0]);
                    }
                    else if (m_membersCreator.TryAdd(nodesMap[member0.N1], nodesMap[member0.N2], out var member1))
                    {
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            // CopyTo runs before the offsets are rotated and the rotation is
                            // adjusted, so both adjustments act on the copied values instead of
                            // being overwritten. The delta is added to the source rotation now
                            // held by member1.
                            member0.CopyTo(member1);
                            RotateMemberEndOffsets(axis, member1.EndOffset1);
                            RotateMemberEndOffsets(axis, member1.EndOffset2);
                            member1.Rotation += GetDeltaRotation(vector, memberLocalAxis[member1]);
                        }
                        if (m_config.Options == RepeatOptions.All)
                        {
                            for (var index = 0; index < m_sourceModel.LoadContainers.Count; ++index)
                            {
                                var loadContainer1 = m_sourceModel.LoadContainers[index];
                                var loadContainer2 = m_targetModel.LoadContainers[index];
                                foreach (var load in loadContainer1.MemberConcentratedLoads.ConcentratedLoadsAttachedTo(member0))
                                {
                                    // Concentrated and distributed loads are copied only when
                                    // their Source is LoadSource.Base; moments, pressure,
                                    // temperature and strain loads are copied whatever their
                                    // source.
                                    if (load.Source == LoadSource.Base)
                                    {
                                        var params1 = loadContainer2.MemberConcentratedLoads.Add();
                                        load.CopyTo(params1);
                                        params1.Member = member1;
                                    }
                                }
                                foreach (var moment in loadContainer1.MemberConcentratedMoments.ConcentratedMomentsAttachedTo(member0))
                                {
                                    var params2 = loadContainer2.MemberConcentratedMoments.Add();
                                    moment.CopyTo(params2);
                                    params2.Member = member1;
                                }
                                foreach (var load2 in loadContainer1.MemberDistributedLoads.DistributedLoadsAttachedTo(member0))
                                {
                                    var load3 = (MemberDistributedLoad)load2;
                                    if (load3.Source == LoadSource.Base)
                                    {
                                        var params3 = loadContainer2.MemberDistributedLoads.Add();
                                        load3.CopyTo(params3);
                                        params3.Member = member1;
                                    }
                                }
                                foreach (var load in loadContainer1.MemberDistributedMoments.DistributedMomentsAttachedTo(member0))
                                {
                                    var params4 = loadContainer2.MemberDistributedMoments.Add();
                                    load.CopyTo(params4);
                                    params4.Member = member1;
                                }
                                foreach (var load in loadContainer1.MemberPressureLoads.MemberPressureLoadsAttachedTo(member0))
                                {
                                    var params5 = loadContainer2.MemberPressureLoads.Add();
                                    load.CopyTo(params5);
                                    params5.Member = member1;
                                }
                                foreach (var load in loadContainer1.MemberTemperatureLoads.TemperatureLoadsAttachedTo(member0))
                                {
                                    var params6 = loadContainer2.MemberTemperatureLoads.Add();
                                    load.CopyTo(params6);
                                    params6.Member = member1;
                                }
                                foreach (var load in loadContainer1.MemberStrainLoads.StrainLoadsAttachedTo(member0))
                                {
                                    var params7 = loadContainer2.MemberStrainLoads.Add();
                                    load.CopyTo(params7);
                                    params7.Member = member1;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rotates an end offset into the repeat's frame and writes the components back in the
        /// global length unit. Offsets whose Axis is UCS are returned unchanged.
        /// </summary>
        private void RotateMemberEndOffsets(IAxis axis, EndOffset<Member> offset)
        {
            if (offset.Axis == Axis.UCS)
            {
                return;
            }
            var point3d = axis.LocalToWorld(offset.Vector3D());
            offset.X = Quantity.FromL(point3d.X, GlobalUnitSystem.Length.Unit);
            offset.Y = Quantity.FromL(point3d.Y, GlobalUnitSystem.Length.Unit);
            offset.Z = Quantity.FromL(point3d.Z, GlobalUnitSystem.Length.Unit);
        }

        /// <summary>
        /// Repeats surfaces for one axis and returns a map from each source surface to the surface
        /// created for it. In Move mode the source surfaces are edited in place and the map stays
        /// empty, so openings and regions keep their current host.
        /// </summary>
        private IReadOnlyDictionary<Surface, Surface> RunSurfaces(IReadOnlyDictionary<Node, Node> nodesMap)
        {
            var dictionary = new Dictionary<Surface, Surface>();
            foreach (var surface0 in m_sourceModel.Surfaces)
            {
                if (surface0.HasValidGeometry())
                {
                    // Every outline node must be a key of nodesMap; this holds because
                    // GetConnectedNodes includes all surface nodes.
                    var list = surface0.Nodes.Select(x => nodesMap[x]).ToList();
                    if (m_config.Options == RepeatOptions.Move)
                    {
                        surface0.Nodes = list;
                    }
                    else if (m_surfacesCreator.TryAdd(list, out var surface1))
                    {
                        // Only surfaces created here enter the map; when TryAdd fails, dependent
                        // openings and regions are left with whatever host they were given by
                        // CopyTo or the creator.
                        dictionary.Add(surface0, surface1);
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            surface0.CopyTo(surface1);
                            foreach (var support in m_sourceModel.SurfaceEdgeSupports.EdgeSupportsAttachedTo(surface0))
                            {
                                var params1 = m_targetModel.SurfaceEdgeSupports.Add();
                                support.CopyTo(params1);
                                params1.Surface = surface1;
                                // The edge support's end nodes are remapped through nodesMap so
                                // that the support follows the copied outline; both nodes must be
                                // keys of the map.
                                params1.Node1 = nodesMap[support.Node1];
                                params1.Node2 = nodesMap[support.Node2];
                            }
                        }
                        if (m_config.Options == RepeatOptions.All)
                        {
                            for (var index = 0; index < m_sourceModel.LoadContainers.Count; ++index)
                            {
                                var loadContainer1 = m_sourceModel.LoadContainers[index];
                                var loadContainer2 = m_targetModel.LoadContainers[index];
                                foreach (var load in loadContainer1.SurfaceUniformPressureLoads.UniformPressureLoadsAttachedTo(surface0))
                                {
                                    var params1 = loadContainer2.SurfaceUniformPressureLoads.Add();
                                    load.CopyTo(params1);
                                    params1.Surface = surface1;
                                }
                                foreach (var load in loadContainer1.SurfaceConcentratedLoads.ConcentratedLoadsAttachedTo(surface0))
                                {
                                    var params2 = loadContainer2.SurfaceConcentratedLoads.Add();
                                    load.CopyTo(params2);
                                    params2.Surface = surface1;
                                }
                                foreach (var load in loadContainer1.SurfaceTemperatureLoads.TemperatureLoadsAttachedTo(surface0))
                                {
                                    var params3 = loadContainer2.SurfaceTemperatureLoads.Add();
                                    load.CopyTo(params3);
                                    params3.Surface = surface1;
                                }
                                foreach (var load0 in loadContainer1.SurfaceVariablePressureLoads.VariablePressureLoadsAttachedTo(surface0))
                                {
                                    var load1 = (SurfaceVariablePressureLoad)load0;
                                    var params1 = loadContainer2.SurfaceVariablePressureLoads.Add();
                                    load1.CopyTo(params1);
                                    params1.Surface = surface1;
                                }
                            }
                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Repeats regions, including those attached to selected surfaces, using nodesMap for their
        /// outlines and surfacesMap to re-host each copy on the copied surface.
        /// </summary>
        private void RunRegions(IReadOnlyDictionary<Node, Node> nodesMap, IReadOnlyDictionary<Surface, Surface> surfacesMap)
        {
            foreach (var region0 in GetRegions())
            {
                if (region0.HasValidGeometry())
                {
                    var list = region0.Nodes.Select(x => nodesMap[x]).ToList();
                    if (m_config.Options == RepeatOptions.Move)
                    {
                        region0.Nodes = list;
                    }
                    else if (m_regionsCreator.TryAdd(list, out var region1))
                    {
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            region0.CopyTo(region1);
                        }
                        // The host surface is reassigned in every copy mode, not only when
                        // properties are copied, as long as that surface was itself copied in this
                        // repeat.
                        if (surfacesMap.TryGetValue(region0.Surface, out var surface))
                        {
                            region1.Surface = surface;
                        }
                        if (m_config.Options == RepeatOptions.All)
                        {
                            for (var index = 0; index < m_sourceModel.LoadContainers.Count; ++index)
                            {
                                var loadContainer1 = m_sourceModel.LoadContainers[index];
                                var loadContainer2 = m_targetModel.LoadContainers[index];
                                foreach (var load0 in loadContainer1.SurfaceModifierPressureLoads.VariablePressureLoadsAttachedTo(region0))
                                {
                                    var load1 = (ModifierVariablePressureLoad)load0;
                                    var params1 = loadContainer2.SurfaceModifierPressureLoads.Add();
                                    load1.CopyTo(params1);
                                    params1.SurfaceModifier = region1;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats circular openings by transforming their center; the radius is passed unchanged,
        /// and the creator is given config.Tolerance.
        /// </summary>
        private void RunCircleOpenings(IAxis axis, IReadOnlyDictionary<Surface, Surface> surfacesMap)
        {
            foreach (var opening0 in GetCircularOpenings())
            {
                if (opening0.HasValidGeometry())
                {
                    // Center() is taken as a local point of the axis, the same way node
                    // coordinates are in RunNodes.
                    var point3d = axis.LocalToWorld(opening0.Center());
                    if (m_config.Options == RepeatOptions.Move)
                    {
                        opening0.X = Quantity.FromL(point3d.X, GlobalUnitSystem.Length.Unit);
                        opening0.Y = Quantity.FromL(point3d.Y, GlobalUnitSystem.Length.Unit);
                        opening0.Z = Quantity.FromL(point3d.Z, GlobalUnitSystem.Length.Unit);
                    }
                    else if (m_circularOpeningCreator.TryAdd(point3d, opening0.Radius.ToDouble(), out var opening1))
                    {
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            opening0.CopyTo(opening1);
                        }
                        if (surfacesMap.TryGetValue(opening0.Surface, out var surface))
                        {
                            opening1.Surface = surface;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats polygon openings through nodesMap in the same way as RunRegions, but without
        /// loads; a copy is re-hosted only when its source surface was copied in this repeat.
        /// </summary>
        private void RunPolygonOpenings(IReadOnlyDictionary<Node, Node> nodesMap, IReadOnlyDictionary<Surface, Surface> surfacesMap)
        {
            foreach (var opening0 in GetPolygonOpenings())
            {
                if (opening0.HasValidGeometry())
                {
                    var list = opening0.Nodes.Select(x => nodesMap[x]).ToList();
                    if (m_config.Options == RepeatOptions.Move)
                    {
                        opening0.Nodes = list;
                    }
                    else if (m_polygonOpeningsCreator.TryAdd(list, out var opening1))
                    {
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            opening0.CopyTo(opening1);
                        }
                        if (surfacesMap.TryGetValue(opening0.Surface, out var surface))
                        {
                            opening1.Surface = surface;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats reference lines through nodesMap. With option All, each line load in the
        /// matching load container is also copied, and its Location is set to the new line.
        /// </summary>
        private void RunReferenceLines(IReadOnlyDictionary<Node, Node> nodesMap)
        {
            foreach (var referenceLine0 in m_sourceModel.ReferenceLines)
            {
                if (referenceLine0.HasValidGeometry())
                {
                    if (m_config.Options == RepeatOptions.Move)
                    {
                        referenceLine0.Node1 = nodesMap[referenceLine0.Node1];
                        referenceLine0.Node2 = nodesMap[referenceLine0.Node2];
                    }
                    else if (m_referenceLinesCreator.TryAdd(nodesMap[referenceLine0.Node1], nodesMap[referenceLine0.Node2], out var referenceLine1))
                    {
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            referenceLine0.CopyTo(referenceLine1);
                        }
                        if (m_config.Options == RepeatOptions.All)
                        {
                            for (var index = 0; index < m_sourceModel.LoadContainers.Count; ++index)
                            {
                                var loadContainer1 = m_sourceModel.LoadContainers[index];
                                var loadContainer2 = m_targetModel.LoadContainers[index];
                                foreach (var load in loadContainer1.SurfaceLineLoads.LineLoadsAttachedTo(referenceLine0))
                                {
                                    var params1 = loadContainer2.SurfaceLineLoads.Add();
                                    load.CopyTo(params1);
                                    params1.Location = referenceLine1;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats panels through nodesMap. With option All, each area load in the matching load
        /// container is also copied and attached to the new panel.
        /// </summary>
        private void RunPanels(IReadOnlyDictionary<Node, Node> nodesMap)
        {
            foreach (var panel0 in m_sourceModel.Panels)
            {
                if (panel0.HasValidGeometry())
                {
                    var list = panel0.Nodes.Select(x => nodesMap[x]).ToList();
                    if (m_config.Options == RepeatOptions.Move)
                    {
                        panel0.Nodes = list;
                    }
                    else if (m_panelsCreator.TryAdd(list, out var panel1))
                    {
                        if (m_config.Options == RepeatOptions.GeometryAndProperties || m_config.Options == RepeatOptions.All)
                        {
                            panel0.CopyTo(panel1);
                        }
                        if (m_config.Options == RepeatOptions.All)
                        {
                            for (var index = 0; index < m_sourceModel.LoadContainers.Count; ++index)
                            {
                                var loadContainer1 = m_sourceModel.LoadContainers[index];
                                var loadContainer2 = m_targetModel.LoadContainers[index];
                                foreach (var load in loadContainer1.AreaLoads.AreaLoadsAttachedTo(panel0))
                                {
                                    var params1 = loadContainer2.AreaLoads.Add();
                                    load.CopyTo(params1);
                                    params1.Area = panel1;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins the previous repeat to the current one by adding a member from each earlier node
        /// to the node now mapped from the same source node. Pairing is by position: nodes0 and
        /// nodesMap1 are walked side by side, which relies on both enumerating in the order
        /// GetNodes produced.
        /// </summary>
        private void CreateLinks(IEnumerable<Node> nodes0, IReadOnlyDictionary<Node, Node> nodesMap1)
        {
            if (m_config.LinkType == LinkType.None)
            {
                return;
            }
            using (var enumerator1 = nodes0.GetEnumerator())
            {
                using (var enumerator2 = nodesMap1.GetEnumerator())
                {
                    // The loop stops at the shorter of the two sequences.
                    while (enumerator1.MoveNext() && enumerator2.MoveNext())
                    {
                        var node0 = enumerator1.Current;
                        var node1 = enumerator2.Current;
                        // The source node decides whether a link is made, and no member is added
                        // when both ends are the same node, as in Move mode, where non-external
                        // nodes map to themselves.
                        if (GetLinkedNodes().Contains(node1.Key) && node0 != node1.Value)
                        {
                            m_membersCreator.Add(node0, node1.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Optional predicate marking nodes that Move mode must copy rather than move; when left
        /// null, every node is moved.
        /// </summary>
        public Func<Node, bool> OnIsExternalNode { get; set; }

        /// <summary>
        /// The creators are bound to the target collections here, and the lazy caches stay null
        /// until the first Run or preview call fills them.
        /// </summary>
        public RepeatModel(SourceModel sourceModel, TargetModel targetModel, RepeatConfig config)
        {
            m_sourceModel = sourceModel;
            m_targetModel = targetModel;
            m_config = config;
            m_nodesCreator = new UniqueNodesCreator(m_targetModel.Nodes, config.Tolerance);
            m_membersCreator = new UniqueMembersCreator(m_targetModel.Members);
            m_surfacesCreator = new UniqueSurfacesCreator(m_targetModel.Surfaces);
            m_referenceLinesCreator = new UniqueLineModifiersCreator(m_targetModel.ReferenceLines);
            m_panelsCreator = new UniqueAreasCreator(m_targetModel.Panels);
            m_regionsCreator = new UniqueSurfaceModifiersCreator(m_targetModel.Regions);
            m_polygonOpeningsCreator = new UniquePolygonOpeningsCreator(m_targetModel.PolygonOpenings);
            m_circularOpeningCreator = new UniqueCircularOpeningCreator(m_targetModel.CircularOpenings, config.Tolerance);
        }

        /// <summary>
        /// Processes every axis in order, threading each step's node map to the next.
        /// previousNodeToNode holds the node map of the last processed axis so that CreateLinks can
        /// join consecutive repeats.
        /// </summary>
        public void Run()
        {
            IReadOnlyDictionary<Node, Node> previousNodeToNode = null;
            // Member Y axes are captured once before the loop; in Move mode later axes would
            // otherwise read members already moved by an earlier axis.
            var membersAxisY = GetMembersAxisY();
            foreach (var axis in GetTransformAxis())
            {
                // Nodes must run first, because every later step resolves node references through
                // this map, and surfaces must run before openings and regions because those steps
                // need surfacesMap.
                var nodesMap = RunNodes(axis);
                RunMembers(axis, nodesMap, membersAxisY);
                var surfacesMap = RunSurfaces(nodesMap);
                RunPolygonOpenings(nodesMap, surfacesMap);
                RunCircleOpenings(axis, surfacesMap);
                RunReferenceLines(nodesMap);
                RunRegions(nodesMap, surfacesMap);
                RunPanels(nodesMap);
                // On the first axis the links run from the source nodes themselves; after that
                // they run from the nodes produced for the previous axis.
                CreateLinks(previousNodeToNode == null ? nodesMap.Keys : previousNodeToNode.Values, nodesMap);
                previousNodeToNode = nodesMap;
            }
        }

        /// <summary>
        /// Builds display geometry for every repeat without touching either model. Each axis
        /// contributes points for free nodes, segments for members and reference lines, polygons
        /// for surfaces, openings, regions and panels, and ellipses for circular openings. When
        /// linking is on, segments are added between successive positions of each linked node.
        /// </summary>
        public IReadOnlyList<object> GetPreviewElements()
        {
            var objectList = new List<object>();
            foreach (var axis in GetTransformAxis())
            {
                // Connected nodes are left out because the elements that use them already show
                // their positions.
                foreach (var node in m_sourceModel.Nodes.Except(GetConnectedNodes()))
                {
                    objectList.Add(axis.LocalToWorld(node.Point3D));
                }
                foreach (var member in m_sourceModel.Members)
                {
                    if (member.HasValidGeometry())
                    {
                        objectList.Add(new DSegment3d(axis.LocalToWorld(member.N1.Point3D), axis.LocalToWorld(member.N2.Point3D)));
                    }
                }
                foreach (var surface in m_sourceModel.Surfaces)
                {
                    if (surface.HasValidGeometry())
                    {
                        objectList.Add(new Polygon(surface.Points.Select(axis.LocalToWorld)));
                    }
                }
                foreach (var polygonOpening in m_sourceModel.PolygonOpenings)
                {
                    if (polygonOpening.HasValidGeometry())
                    {
                        objectList.Add(new Polygon(polygonOpening.Points.Select(axis.LocalToWorld)));
                    }
                }
                // The ellipse normal is the host surface's local Z axis passed through the repeat
                // axis, so the host surface also needs valid geometry.
                var axis1 = new SurfaceLocalAxis();
                foreach (var circularOpening in m_sourceModel.CircularOpenings)
                {
                    if (circularOpening.HasValidGeometry() && circularOpening.Surface.HasValidGeometry())
                    {
                        objectList.Add(DEllipse3d.FromCenterRadiusNormal(axis.LocalToWorld(circularOpening.Center()), circularOpening.Radius.ToDouble(), axis.LocalToWorld(axis1[circularOpening.Surface].UnitZ)));
                    }
                }
                foreach (var region in m_sourceModel.Regions)
                {
                    if (region.HasValidGeometry())
                    {
                        objectList.Add(new Polygon(region.Points.Select(axis.LocalToWorld)));
                    }
                }
                foreach (var referenceLine in m_sourceModel.ReferenceLines)
                {
                    if (referenceLine.HasValidGeometry())
                    {
                        objectList.Add(new DSegment3d(axis.LocalToWorld(referenceLine.Node1.Point3D), axis.LocalToWorld(referenceLine.Node2.Point3D)));
                    }
                }
                foreach (var panel in m_sourceModel.Panels)
                {
                    if (panel.HasValidGeometry())
                    {
                        objectList.Add(new Polygon(panel.Points.Select(axis.LocalToWorld)));
                    }
                }
            }
            // Builds link segments as a chain: the first axis joins the untransformed points to
            // their first repeat, and each later axis joins the previous repeat to the next one.
            if (m_config.LinkType != LinkType.None)
            {
                IEnumerable<DPoint3d> source1 = GetLinkedNodes().Select(x => x.Point3D);
                var source2 = source1;
                foreach (var axis in GetTransformAxis())
                {
                    // Each axis transforms the original points, matching RunNodes, which also
                    // transforms from source coordinates.
                    var source3 = source1.Select(axis.LocalToWorld);
                    using (var enumerator1 = source2.GetEnumerator())
                    {
                        using (var enumerator2 = source3.GetEnumerator())
                        {
                            while (enumerator1.MoveNext() && enumerator2.MoveNext())
                            {
                                objectList.Add(new DSegment3d(enumerator1.Current, enumerator2.Current));
                            }
                        }
                    }
                    // The current positions become the start points for the next axis's segments.
                    source2 = source3;
                }
            }
            return objectList;
        }
    }
}
