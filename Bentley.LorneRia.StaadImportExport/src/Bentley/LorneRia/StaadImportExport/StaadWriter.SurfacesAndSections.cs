/*
 * Writes the surfaces, plates, plate and member-end releases, plate thicknesses, mat foundations
 * and physical-member sections of the model into the STAAD model through m_openStaadHandler,
 * looking up STAAD IDs for nodes, plates, surfaces and members through m_reader. Parametric
 * surfaces are cleared, then defined with their boundaries and openings, then committed and given
 * sub types, and only then receive their meshed plates and nodes. Plate thickness, corner releases
 * and mat supports first drop what the STAAD model already holds, then group plates that share a
 * value so each distinct value is created once and assigned to its whole group. Section export
 * first groups physical members by section data and creates one property per group, filling
 * m_pMemberSections and m_usedSectionRefNos. AssignSectionToPMember, DeleteUnusedSections and
 * DeleteUserTableSections read these collections, so they give correct results only after
 * CreateSectionForPMember has run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using STAADLibBentley;
using Member = Bentley.LorneRia.Services.ModelData.Member;
using Section = Bentley.LorneRia.Services.ModelData.Section;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        /// <summary>
        /// Turns one end of a member release into a physical member release spec. Both arrays use
        /// six slots: translations X, Y, Z in 0 to 2, then rotations X, Y, Z in 3 to 5. For
        /// example, rotation Y Released and translation Z as a spring of 5 give constants
        /// [0,0,0,0,1,0] and values [0,0,5,0,0,0].
        /// </summary>
        private void SetPMemberReleaseSpecifications(int pMemberId, Release<Member> release, bool start)
        {
            // A fully fixed end carries no release, so any release already on that end is reset
            // instead of a new spec being created.
            if (release.TranslationTypeX == ReleaseType.Fixed &&
                release.RotationTypeX == ReleaseType.Fixed &&
                release.TranslationTypeY == ReleaseType.Fixed &&
                release.RotationTypeY == ReleaseType.Fixed &&
                release.TranslationTypeZ == ReleaseType.Fixed &&
                release.RotationTypeZ == ReleaseType.Fixed)
            {
                m_openStaadHandler.ResetSpecification(STAADEntityType.PhysicalMemberEntity, new[] {pMemberId},
                    SpecificationType.Release, start ? EntityEnd.Start : EntityEnd.End);
                return;
            }

            int[] translationConstants = new int[6];
            double[] translationValues = new double[6];
            // Only Released sets a flag. Fixed and Spring both leave 0 here, and a spring is
            // carried by its stiffness in translationValues.
            translationConstants[0] = release.TranslationTypeX == ReleaseType.Released ? 1 : 0;
            translationConstants[1] = release.TranslationTypeY == ReleaseType.Released ? 1 : 0;
            translationConstants[2] = release.TranslationTypeZ == ReleaseType.Released ? 1 : 0;
            translationConstants[3] = release.RotationTypeX == ReleaseType.Released ? 1 : 0;
            translationConstants[4] = release.RotationTypeY == ReleaseType.Released ? 1 : 0;
            translationConstants[5] = release.RotationTypeZ == ReleaseType.Released ? 1 : 0;

            // A stiffness is written only for Spring degrees of freedom. Every other type sends
            // 0.0.
            translationValues[0] = release.TranslationTypeX == ReleaseType.Spring
                ? release.TranslationSpringX.ToDouble()
                : 0.0;
            translationValues[1] = release.TranslationTypeY == ReleaseType.Spring
                ? release.TranslationSpringY.ToDouble()
                : 0.0;
            translationValues[2] = release.TranslationTypeZ == ReleaseType.Spring
                ? release.TranslationSpringZ.ToDouble()
                : 0.0;
            translationValues[3] = release.RotationTypeX == ReleaseType.Spring
                ? release.RotationSpringX.ToDouble()
                : 0.0;
            translationValues[4] = release.RotationTypeY == ReleaseType.Spring
                ? release.RotationSpringY.ToDouble()
                : 0.0;
            translationValues[5] = release.RotationTypeZ == ReleaseType.Spring
                ? release.RotationSpringZ.ToDouble()
                : 0.0;

            // The first argument is 0 for the start end and 1 for the end end. A new spec is
            // created on every call that gets this far, even when an earlier member had the same
            // release.
            int releaseId = m_openStaadHandler.CreatePMemberReleaseSpec(start ? 0 : 1, translationConstants,
                translationValues);
            m_openStaadHandler.AssignSpecToPMember(pMemberId, releaseId);
        }

        /// <summary>
        /// Does nothing when no surface has a mesh mapping. The commit and the sub-type step run in
        /// finally, so surfaces defined before an exception in SetParametricSurfaces or SetOpenings
        /// are still committed before the exception propagates.
        /// </summary>
        private void SetParametricSurfacesWithOpenings()
        {
            if (m_modelData.MeshModelMap.SurfaceToShells.Count == 0)
            {
                return;
            }

            m_openStaadHandler.ClearParametricSurfaces();

            try
            {
                SetParametricSurfaces();
                SetOpenings();
            }
            finally
            {
                m_openStaadHandler.CommitParametricSurfaces();
                SetParametericSurfacesSubType();
            }

            // Mesh assignment runs only when both definition steps succeeded, and it refers to the
            // surface IDs defined by them.
            SetParametricSurfacesProperties();
        }

        /// <summary>
        /// For each mapped surface this reports progress, tags the STAAD surface with the model
        /// surface Guid, and collects the plate IDs of its shells and the distinct IDs of their
        /// nodes. For example, two triangular shells sharing an edge give 2 plates and 4 nodes.
        /// </summary>
        private void SetParametricSurfacesProperties()
        {
            // The counter starts at 1, so the first message reads as item 1 of meshedModels.
            int meshedModelCount = 1;
            int meshedModels = m_modelData.MeshModelMap.SurfaceToShells.Count;
            foreach (SurfaceMap surfaceMap in m_modelData.MeshModelMap.SurfaceToShells)
            {
                m_runner.ShowMessage(string.Format(Resources.Import.MESSAGE_CreatingSurfaceCount, meshedModelCount++,
                    meshedModels));

                Surface surface = m_stdpModel.Surfaces[surfaceMap.Surface];
                string id = m_reader.GetSurfaceInfo(surface).ID;
                m_openStaadHandler.SetParametricSurfaceUniqueID(id, surface.Guid.ToString());
                List<int> meshedPlates = new List<int>(surfaceMap.Shells.Count);
                // Adjacent shells share nodes, so a set keeps each node ID once per surface.
                HashSet<int> usedNodes = new HashSet<int>();

                foreach (Surface item in surfaceMap.Shells)
                {
                    m_runner.Ping();
                    meshedPlates.Add(m_reader.GetPlateInfo(item).ID);
                    foreach (Node node in item.Nodes)
                    {
                        m_runner.Ping();
                        int nodeId = m_reader.GetNodeInfo(node).ID;
                        if (!usedNodes.Contains(nodeId))
                        {
                            usedNodes.Add(nodeId);
                        }
                    }
                }

                int[] meshedPlateIds = meshedPlates.ToArray();
                // A HashSet gives no guaranteed order, so these node IDs need not follow the shell
                // order.
                int[] meshedNodeIds = usedNodes.ToArray();

                m_openStaadHandler.AddMeshToParametricSurface(id, usedNodes.Count, meshedNodeIds, meshedPlates.Count,
                    meshedPlateIds, 0);
            }
        }

        /// <summary>
        /// Defines one parametric surface per mapped surface, using the same mesh settings for
        /// each. It records the ID in m_usedSurfaces, maps the surface attribute to a STAAD type,
        /// sets the local origin from three chosen nodes, and sets the boundary from the surface
        /// nodes.
        /// </summary>
        private void SetParametricSurfaces()
        {
            foreach (SurfaceMap surfaceMap in m_modelData.MeshModelMap.SurfaceToShells)
            {
                Surface surface = m_stdpModel.Surfaces[surfaceMap.Surface];
                string id = m_reader.GetSurfaceInfo(surface).ID;

                m_openStaadHandler.DefineParametricSurface(id, 1.0, MeshEdgeDivMethod.DefaultDivision,
                    MeshMethod.Standard, 1);

                Node node0, nodeX, nodeY;
                // This throws for a surface with fewer than three nodes, which stops the loop.
                // Surfaces defined before that point are still committed by the caller's finally
                // block.
                CalculateSurfaceNodes(surface, out node0, out nodeX, out nodeY);

                m_usedSurfaces.Add(id);
                m_openStaadHandler.SetParametricSurfaceType(id, surface.Attribute.ToSTAAD());
                m_openStaadHandler.DefineParametricSurfaceOrigin(id, m_reader.GetNodeInfo(node0).ID,
                    m_reader.GetNodeInfo(nodeX).ID, m_reader.GetNodeInfo(nodeY).ID);

                // The boundary follows the order of surface.Nodes. An all-zero array is passed for
                // both connected-geometry arguments.
                int[] boundaryNodes = new int[surface.Nodes.Count];
                int[] connectedSurfaceGeometry = new int[surface.Nodes.Count];
                for (int i = 0; i < surface.Nodes.Count; i++)
                {
                    boundaryNodes[i] = m_reader.GetNodeInfo(surface.Nodes[i]).ID;
                    connectedSurfaceGeometry[i] = 0;
                }

                m_openStaadHandler.DefineParametricSurfaceBoundary(id, surface.Nodes.Count, boundaryNodes,
                    connectedSurfaceGeometry, connectedSurfaceGeometry);
            }
        }

        /// <summary>
        /// Only Wall and Floor attributes get a sub type. Surfaces with any other attribute are
        /// left unchanged.
        /// </summary>
        private void SetParametericSurfacesSubType()
        {
            foreach (SurfaceMap surfaceMap in m_modelData.MeshModelMap.SurfaceToShells)
            {
                Surface surface = m_stdpModel.Surfaces[surfaceMap.Surface];
                string id = m_reader.GetSurfaceInfo(surface).ID;

                if (surface.Attribute == SurfaceAttribute.Wall)
                {
                    m_openStaadHandler.SetParametricSurfaceSubType(id, "WALL_TANK");
                }
                else if (surface.Attribute == SurfaceAttribute.Floor)
                {
                    m_openStaadHandler.SetParametricSurfaceSubType(id, "SLAB_TANK");
                }
            }
        }

        /// <summary>
        /// Takes node 0 as the origin and node 1 as the X direction. For Y it picks the node that
        /// forms the largest triangle with those two, which keeps the three nodes as far from
        /// collinear as the boundary allows.
        /// </summary>
        private static void CalculateSurfaceNodes(Surface surface, out Node node0, out Node nodeX, out Node nodeY)
        {
            if (surface.Nodes.Count < 3)
            {
                throw new ArgumentException(Resources.Import.ERROR_SurfaceLessThanNodes);
            }

            node0 = surface.Nodes[0];
            nodeX = surface.Nodes[1];
            nodeY = surface.Nodes[2];
            // Points are read at the same indices as Nodes. Because the comparison is strict, a
            // tie keeps the earlier node. For a unit square (0,0),(1,0),(1,1),(0,1), node 3 also
            // gives area 0.5, so nodeY stays node 2.
            var maxArea = Area(surface.Points[0], surface.Points[1], surface.Points[2]);
            for (int i = 3; i < surface.Nodes.Count; ++i)
            {
                var area = Area(surface.Points[0], surface.Points[1], surface.Points[i]);
                if (area > maxArea)
                {
                    maxArea = area;
                    nodeY = surface.Nodes[i];
                }
            }
        }

        /// <summary>
        /// Returns the triangle area as half the length of the cross product of two edge vectors,
        /// so it is never negative. For example, (0,0,0),(2,0,0),(0,3,0) gives a cross product of
        /// (0,0,6) and an area of 3.
        /// </summary>
        private static double Area(DPoint3d point1, DPoint3d point2, DPoint3d point3)
        {
            var v1 = point2 - point1;
            var v2 = point3 - point1;
            return v1.CrossProduct(v2).Magnitude / 2;
        }

        /// <summary>
        /// Sends every opening in m_stdpModel, not only those on mapped surfaces, as a polygonal
        /// area on its owning surface. Each vertex is given both as coordinates and as its node ID.
        /// </summary>
        private void SetOpenings()
        {
            foreach (SurfaceOpening opening in m_stdpModel.SurfaceOpenings)
            {
                IReadOnlyList<Node> nodes = opening.Nodes;
                Surface surface = opening.Surface;
                double[] x = new double[nodes.Count];
                double[] y = new double[nodes.Count];
                double[] z = new double[nodes.Count];
                int[] originNode = new int[nodes.Count];
                int[] connectedSurfaceGeometry = new int[nodes.Count];

                for (int i = 0; i < nodes.Count; i++)
                {
                    x[i] = nodes[i].X.ToDouble();
                    y[i] = nodes[i].Y.ToDouble();
                    z[i] = nodes[i].Z.ToDouble();
                    originNode[i] = m_reader.GetNodeInfo(nodes[i]).ID;
                    connectedSurfaceGeometry[i] = 0;
                }

                string surfaceId = m_reader.GetSurfaceInfo(surface).ID;
                m_openStaadHandler.DefineParametricSurfacePolygonalArea(surfaceId, nodes.Count, x, y, z, originNode,
                    connectedSurfaceGeometry, 1);
            }
        }

        /// <summary>
        /// Creates one plate per model surface with three or four nodes, passing 0 as the fourth
        /// node of a triangle. Any other node count throws at the first such surface.
        /// </summary>
        private void SetPlates()
        {
            int count = 1;
            int surfaces = m_modelData.Model.Surfaces.Count;
            foreach (Surface surface in m_modelData.Model.Surfaces)
            {
                m_runner.ShowMessage(string.Format(Resources.Import.MESSAGE_CreatingPlateCount, count++, surfaces));
                if (surface.Nodes.Count < 3 || surface.Nodes.Count > 4)
                {
                    throw new ArgumentException(Resources.Import.ERROR_InvalidPlateNodesCount);
                }

                ElementInfoInt plateInfo = m_reader.GetPlateInfo(surface);
                int error = m_openStaadHandler.CreatePlate(plateInfo.ID, m_reader.GetNodeInfo(surface.Nodes[0]).ID,
                    m_reader.GetNodeInfo(surface.Nodes[1]).ID,
                    m_reader.GetNodeInfo(surface.Nodes[2]).ID,
                    surface.Nodes.Count > 3 ? m_reader.GetNodeInfo(surface.Nodes[3]).ID : 0);

                // An identical plate and an updated plate count as success, like 0. Any other code
                // throws PlateCreationException with the plate ID.
                if (error != IDENTICAL_PLATE && error != 0 && error != PLATE_UPDATED)
                {
                    throw new PlateCreationException(error, plateInfo.ID);
                }

                // Every successfully created plate is recorded in m_usedPlates and tagged with the
                // Guid from its plate info.
                m_usedPlates.Add(plateInfo.ID);
                m_openStaadHandler.SetPlateUniqueID(plateInfo.ID, plateInfo.Guid.ToString());
            }
        }

        /// <summary>
        /// Removes every existing thickness property: it unassigns each property from its plates,
        /// then deletes the property. Both loops run over the lists in reverse.
        /// </summary>
        private void ResetPlateThickness()
        {
            // The array is sized from the count and boxed as object because the list call fills it
            // through a ref object argument.
            object thicknessPropertyList = new int[m_openStaadHandler.GetThicknessPropertyCount()];
            m_openStaadHandler.GetThicknessPropertyList(ref thicknessPropertyList);
            foreach (int thicknessPropertyNo in ((int[]) thicknessPropertyList).Reverse())
            {
                object plateList = new int[m_openStaadHandler.GetThicknessPropertyAssignedPlateCount(thicknessPropertyNo)];
                m_openStaadHandler.GetThicknessPropertyAssignedPlateList(thicknessPropertyNo, ref plateList);
                foreach (int plateNo in ((int[]) plateList).Reverse())
                {
                    m_runner.Ping();
                    m_openStaadHandler.RemoveProperty(STAADEntityType.PlateEntity, plateNo);
                }

                m_openStaadHandler.DeleteProperty(thicknessPropertyNo);
            }
        }

        /// <summary>
        /// Clears existing thicknesses, then groups plates by thickness and material so each
        /// distinct pair creates one property. Surfaces whose thickness is below tolerance are
        /// skipped and get no thickness. A null material is keyed as 0.
        /// </summary>
        private void SetPlateThickness()
        {
            ResetPlateThickness();

            Dictionary<PlateThicknessMaterialInfo, HashSet<int>> thicknessMaterialMap =
                new Dictionary<PlateThicknessMaterialInfo, HashSet<int>>();

            foreach (Surface surface in m_modelData.Model.Surfaces)
            {
                m_runner.Ping();
                if (surface.Thickness.IsLessThanTolerance())
                {
                    continue;
                }

                double thickness = surface.Thickness.ToDouble();
                int material = surface.Material == null ? 0 : surface.Material.ID;
                int id = m_reader.GetPlateInfo(surface).ID;
                PlateThicknessMaterialInfo info = new PlateThicknessMaterialInfo(thickness, material);
                thicknessMaterialMap.AddElementId(info, id);
            }

            foreach (KeyValuePair<PlateThicknessMaterialInfo, HashSet<int>> map in thicknessMaterialMap)
            {
                m_runner.Ping();
                // Only the thickness is passed when creating the property. Two groups with the
                // same thickness but different materials therefore still produce two separate
                // properties.
                int id = m_openStaadHandler.CreatePlateThicknessProperty(map.Key.Thickness);
                m_openStaadHandler.AssignPlateThickness(map.Value.ToArray(), id);
            }
        }

        /// <summary>
        /// Removes all element node release specs, then builds one map per plate corner, from
        /// restraint type to the plates that have it. It creates one spec per corner and restraint
        /// pair, with the corner numbered i + 1. For example, two plates whose second corner is
        /// Pinned share CreateElementNodeReleaseSpec(2, [1,1,1,0,0,0]).
        /// </summary>
        private void SetPlateRelease()
        {
            m_openStaadHandler.RemoveAllElementNodeReleaseSpec();

            Dictionary<SurfaceCornerRestraint, List<int>>[] cornerTypeWisePlateMap =
            {
                new Dictionary<SurfaceCornerRestraint, List<int>>(),
                new Dictionary<SurfaceCornerRestraint, List<int>>(),
                new Dictionary<SurfaceCornerRestraint, List<int>>(),
                new Dictionary<SurfaceCornerRestraint, List<int>>()
            };

            foreach (Surface surface in m_modelData.Model.Surfaces)
            {
                m_runner.Ping();
                ElementInfoInt surfaceInfo = m_reader.GetPlateInfo(surface);
                IReadOnlyList<SurfaceCornerRestraint> cornerRestraints = surface.CornerRestraints;
                int id = surfaceInfo.ID;
                // There are four corner slots. Corners missing from a shorter restraint list, such
                // as the fourth corner of a triangle, count as Undefined and are skipped.
                // Restraints beyond the fourth are ignored.
                for (int i = 0; i < cornerTypeWisePlateMap.Count(); ++i)
                {
                    SurfaceCornerRestraint restraint = i < cornerRestraints.Count
                        ? cornerRestraints[i]
                        : SurfaceCornerRestraint.Undefined;
                    if (restraint == SurfaceCornerRestraint.Undefined)
                    {
                        continue;
                    }

                    List<int> plateList;
                    if (!cornerTypeWisePlateMap[i].TryGetValue(restraint, out plateList))
                    {
                        plateList = new List<int>();
                        cornerTypeWisePlateMap[i].Add(restraint, plateList);
                    }

                    plateList.Add(id);
                }
            }


            for (int i = 0; i < cornerTypeWisePlateMap.Count(); ++i)
            {
                foreach (KeyValuePair<SurfaceCornerRestraint, List<int>> element in cornerTypeWisePlateMap[i])
                {
                    m_runner.Ping();
                    int[] spec = new int[6];
                    // Pinned flags the first three degrees of freedom and Fixed flags all six. Any
                    // other restraint creates no spec.
                    if (element.Key == SurfaceCornerRestraint.Pinned)
                    {
                        spec[0] = spec[1] = spec[2] = 1;
                    }
                    else if (element.Key == SurfaceCornerRestraint.Fixed)
                    {
                        spec[0] = spec[1] = spec[2] = spec[3] = spec[4] = spec[5] = 1;
                    }
                    else
                    {
                        continue;
                    }

                    int releaseSpec = m_openStaadHandler.CreateElementNodeReleaseSpec(i + 1, spec);
                    m_openStaadHandler.AssignElementSpecToPlate(element.Value.ToArray(), releaseSpec);
                }
            }
        }

        /// <summary>
        /// Groups surfaces whose subgrade modulus is not below tolerance. MatFoundationComparer
        /// decides which surfaces count as equal, and each group of equal surfaces gets a single
        /// plate mat support.
        /// </summary>
        private void SetMatFoundation()
        {
            Dictionary<Surface, List<int>> surfaceTypeWisePlateMap =
                new Dictionary<Surface, List<int>>(new MatFoundationComparer());

            foreach (Surface surface in m_modelData.Model.Surfaces)
            {
                m_runner.Ping();
                if (surface.MatSubgradeModulus.IsLessThanTolerance())
                {
                    continue;
                }

                ElementInfoInt surfaceInfo = m_reader.GetPlateInfo(surface);

                List<int> plateList;
                if (surfaceTypeWisePlateMap.TryGetValue(surface, out plateList))
                {
                    plateList.Add(surfaceInfo.ID);
                }
                else
                {
                    plateList = new List<int> {surfaceInfo.ID};
                    surfaceTypeWisePlateMap.Add(surface, plateList);
                }
            }

            // The key is the first surface added to its group. Its support direction, modulus and
            // axial behaviour are used for every plate in the group.
            foreach (KeyValuePair<Surface, List<int>> element in surfaceTypeWisePlateMap)
            {
                m_runner.Ping();
                m_openStaadHandler.CreateSupportPlateMat(element.Key.SupportDirection.ToSTAAD(),
                    element.Key.MatSubgradeModulus.ToDouble(), element.Key.MatAxialBehaviour.ToSTAAD(),
                    element.Value.ToArray());
            }
        }

        /// <summary>
        /// Removes the section property from all physical members of m_stdpModel. When there are
        /// none, the handler is not called at all.
        /// </summary>
        private void ResetSectionFromPMember()
        {
            int[] pMembers = m_stdpModel.Members.Select(x => m_reader.GetPhysicalMemberInfo(x).ID).ToArray();
            if (pMembers.Length == 0)
            {
                return;
            }

            m_openStaadHandler.RemoveProperty(STAADEntityType.PhysicalMemberEntity, pMembers.ToArray());
        }

        /// <summary>
        /// Does the same for the analytical members of m_modelData.Model, addressing them as member
        /// entities through their beam IDs.
        /// </summary>
        private void ResetSectionFromMember()
        {
            int[] members = m_modelData.Model.Members.Select(x => m_reader.GetBeamInfo(x).ID).ToArray();
            if (members.Length == 0)
            {
                return;
            }

            m_openStaadHandler.RemoveProperty(STAADEntityType.MemberEntity, members.ToArray());
        }

        /// <summary>
        /// Deletes, in reverse list order, every section property whose reference number is not in
        /// m_usedSectionRefNos. Run before CreateSectionForPMember, it would delete any property
        /// not already recorded there.
        /// </summary>
        private void DeleteUnusedSections()
        {
            int propertyCount = m_openStaadHandler.GetSectionPropertyCount();
            if (propertyCount == 0)
            {
                return;
            }

            object propertyList = new int[propertyCount];
            m_openStaadHandler.GetSectionPropertyList(ref propertyList);
            foreach (int property in ((int[]) propertyList).Reverse())
            {
                m_runner.Ping();
                if (!m_usedSectionRefNos.Contains(property))
                {
                    m_openStaadHandler.DeleteProperty(property);
                }
            }
        }

        /// <summary>
        /// Maps each section property name to all reference numbers that carry it, ignoring case,
        /// so repeated names share one set. Properties whose name lookup does not return 0 are left
        /// out.
        /// </summary>
        private Dictionary<string, HashSet<int>> GetSectionPropertyName()
        {
            Dictionary<string, HashSet<int>> nameRefNoMapping =
                new Dictionary<string, HashSet<int>>(StringComparer.OrdinalIgnoreCase);
            object propertyList = new int[m_openStaadHandler.GetSectionPropertyCount()];
            m_openStaadHandler.GetSectionPropertyList(ref propertyList);
            foreach (int property in (int[]) propertyList)
            {
                m_runner.Ping();
                string name = string.Empty;
                if (m_openStaadHandler.GetSectionPropertyName(property, ref name) == 0)
                {
                    nameRefNoMapping.AddElementId(name, property);
                }
            }

            return nameRefNoMapping;
        }

        /// <summary>
        /// For each user-provided table not in m_usedUserProvidedTables, this walks its sections
        /// from last to first. For each section name it finds the property reference numbers with
        /// that name, and removes the name from the table for every number not in
        /// m_usedSectionRefNos.
        /// </summary>
        private void DeleteUserTableSections()
        {
            Dictionary<string, HashSet<int>> nameRefNoMapping = GetSectionPropertyName();
            int tableCount = m_openStaadHandler.GetUserProvidedTableCount();
            int[] tables = new int[tableCount];
            for (int i = 0; i < tableCount; ++i)
            {
                tables[i] = m_openStaadHandler.GetUserProvidedTableNo(i);
            }

            foreach (int tableNumber in tables.Reverse())
            {
                if (!m_usedUserProvidedTables.Contains(tableNumber))
                {
                    OSStringList osStringList = new OSStringList();
                    m_openStaadHandler.GetUserProvidedTableSectionList(tableNumber, osStringList);
                    int count = osStringList.Count;
                    // The string list is indexed here from Count down to 1.
                    for (int i = osStringList.Count; i >= 1; --i)
                    {
                        string name = osStringList.GetByIndex(i);
                        HashSet<int> idSet;
                        if (nameRefNoMapping.TryGetValue(name, out idSet))
                        {
                            foreach (int id in idSet)
                            {
                                if (!m_usedSectionRefNos.Contains(id))
                                {
                                    // Only positive reference numbers are deleted as properties,
                                    // but the table entry is removed for any unused number.
                                    if (id > 0)
                                    {
                                        m_openStaadHandler.DeleteProperty(id);
                                    }

                                    m_openStaadHandler.RemovePropertyFromUPTTable(tableNumber, name);
                                    // count starts at the table's section count and drops once per
                                    // unused reference number removed. The table itself is removed
                                    // only when count reaches zero.
                                    --count;
                                }
                            }
                        }
                    }

                    if (count == 0)
                    {
                        m_openStaadHandler.RemoveUPTTable(tableNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Groups physical members by section data using SectionDataComparer, so members the
        /// comparer treats as equal share one section. Members without a section are left out.
        /// </summary>
        private IDictionary<SectionData, List<Member>> GetUniquePMemberSections()
        {
            IDictionary<SectionData, List<Member>> allPMemberSections =
                new Dictionary<SectionData, List<Member>>(new SectionDataComparer());

            foreach (Member pMember in m_stdpModel.Members)
            {
                m_runner.Ping();
                SectionData sectionData = new SectionData(pMember.Section, null, pMember.InitialDepth,
                    pMember.FinalDepth);

                if (sectionData.Section != null)
                {
                    List<Member> pMembers;
                    if (!allPMemberSections.TryGetValue(sectionData, out pMembers))
                    {
                        pMembers = new List<Member>();
                        allPMemberSections.Add(sectionData, pMembers);
                    }

                    pMembers.Add(pMember);
                }
            }

            return allPMemberSections;
        }

        /// <summary>
        /// Creates one section property per unique section data. The route depends on the section
        /// type and on m_useSProDatabase, and only the standard route without that database uses
        /// the SectionMap.sqlite handler located next to the executable. materialPropertyMap is
        /// shared by all external sections in this call.
        /// </summary>
        private void CreateSectionForPMember()
        {
            m_pMemberSections = new Dictionary<int, List<int>>();

            IDictionary<SectionData, List<Member>> allPMemberSections = GetUniquePMemberSections();
            SectionMapHandler sectionHandler = new SectionMapHandler();
            string sectionDb = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath),
                "SectionMap.sqlite");
            sectionHandler.Connect(sectionDb);

            int count = 1;
            int sProMembers = allPMemberSections.Count;
            Dictionary<string, int> materialPropertyMap = new Dictionary<string, int>();
            foreach (KeyValuePair<SectionData, List<Member>> sectionData in allPMemberSections)
            {
                m_runner.ShowMessage(string.Format(Resources.Import.MESSAGE_CreatingPmemberSectionCount, count++,
                    sProMembers));

                Section section = sectionData.Key.Section;
                // refNo stays 0 when no case applies, including External sections when
                // m_useSProDatabase is false. Members of such groups get no section.
                int refNo = 0;
                switch (sectionData.Key.SectionType())
                {
                    case SproSectionType.Standard:
                        if (m_useSProDatabase)
                        {
                            refNo = CreateStandardSectionProperty_SPro(sectionData.Key);
                        }
                        else
                        {
                            refNo = CreateStandardSectionProperty_SPC(sectionData.Key, sectionHandler);
                        }

                        break;
                    case SproSectionType.Prismatic:
                        if (m_useSProDatabase)
                        {
                            refNo = CreatePrismaticSectionProperty_SPro(sectionData.Key, true);
                        }
                        else
                        {
                            refNo = CreatePrismaticSectionProperty(sectionData.Key);
                        }

                        break;
                    case SproSectionType.Generic:
                        if (m_useSProDatabase)
                        {
                            refNo = CreateGenericSectionProperty(section);
                        }
                        else
                        {
                            refNo = CreateUPTSectionProperty(sectionData.Key, UserTableType.PrismaticTable);
                        }

                        break;
                    case SproSectionType.External:
                        if (m_useSProDatabase)
                        {
                            refNo = CreateExternalSectionProperty(section, ref materialPropertyMap);
                        }

                        break;
                }

                // A negative result is an error code and aborts the export with the section name.
                // Zero is skipped quietly.
                if (refNo < 0)
                {
                    throw new OpenStaadException(refNo, section.Name);
                }

                // Different section groups can return the same reference number, so their physical
                // member IDs are appended to one shared list.
                if (refNo > 0)
                {
                    List<int> mappedPMembers;
                    if (!m_pMemberSections.TryGetValue(refNo, out mappedPMembers))
                    {
                        mappedPMembers = new List<int>();
                        m_pMemberSections.Add(refNo, mappedPMembers);
                    }

                    mappedPMembers.AddRange(sectionData.Value.Select(x => m_reader.GetPhysicalMemberInfo(x).ID));
                    m_usedSectionRefNos.Add(refNo);
                }
            }
        }

        /// <summary>
        /// Assigns each reference number to all of its physical members in a single call. It reads
        /// m_pMemberSections, which is filled by CreateSectionForPMember.
        /// </summary>
        private void AssignSectionToPMember()
        {
            int count = 1;
            int sProMembers = m_pMemberSections.Count;
            foreach (KeyValuePair<int, List<int>> map in m_pMemberSections)
            {
                m_runner.ShowMessage(string.Format(Resources.Import.MESSAGE_AssigningPmemberSectionCount, count++,
                    sProMembers));
                m_openStaadHandler.AssignPMemberProperty(map.Value.ToArray(), map.Key);
            }
        }
    }
}
