/*
 * Writes supports, spring behaviour, diaphragms, node relationships, physical and analytical
 * members, their offsets, beta angles and connection-tag attributes from the in-memory model into
 * the STAAD model through m_openStaadHandler. Each Set method walks m_modelData.Model, or
 * m_stdpModel for physical members, and maps model objects to STAAD IDs through m_reader. Entities
 * that share the same specification are grouped so that one STAAD call covers many IDs. The
 * diaphragm and node-relationship steps first clear what STAAD already holds, so rerunning them
 * replaces data instead of adding to it. m_runner.Ping and ShowMessage are called inside the loops
 * to report progress.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ConnectionTags;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;
using Bentley.Structural.Units;
using STAADLibBentley;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        void SetSupports()
        {
            // Keys are either boxed ints 0, 1 or 2 or support entity objects, and SupportComparer
            // decides which keys count as equal; nodes whose keys match share one list and later
            // one STAAD support.
            var supports = new Dictionary<object, List<int>>(new SupportComparer());  // reduce number of processed support conditions
            foreach (Node node in m_modelData.Model.Nodes)
            {
                m_runner.Ping();

                if (node.HasSupport())
                {
                    object join;      // type: int (0 fixed, 1 pinned, 2 enforced), CustomSupportEntity or CustomEnforcedSupportEntity
                    // Six fixed restraints form a fully fixed support, which becomes the enforced
                    // code 2 when the node carries an enforced displacement.
                    if (node.TranslationRestraintX == RestraintType.Fixed && node.TranslationRestraintY == RestraintType.Fixed && node.TranslationRestraintZ == RestraintType.Fixed &&
                        node.RotationRestraintX == RestraintType.Fixed && node.RotationRestraintY == RestraintType.Fixed && node.RotationRestraintZ == RestraintType.Fixed)
                        join = HasEnforcedDisplacement(node) ? 2 : 0;
                    else if (node.TranslationRestraintX == RestraintType.Fixed && node.TranslationRestraintY == RestraintType.Fixed && node.TranslationRestraintZ == RestraintType.Fixed &&
                        node.RotationRestraintX == RestraintType.Free && node.RotationRestraintY == RestraintType.Free && node.RotationRestraintZ == RestraintType.Free)
                    {
                        // With an enforced displacement there is no plain pinned code, so the pin
                        // is written as an enforced-but support whose release array marks the
                        // three rotations with 1 and the three translations with 0.
                        if (HasEnforcedDisplacement(node))
                            join = new CustomEnforcedSupportEntity() { ReleaseSpec = new double[6] { 0, 0, 0, 1, 1, 1, } };
                        else
                            join = 1;
                    }
                    else
                    {
                        // Mixed restraints are written per degree of freedom: GetSupportInfo fills
                        // six release and six spring values. The enforced branch below keeps only
                        // the releases.
                        double[] releases = new double[6];
                        double[] springs = new double[6];
                        GetSupportInfo(node, ref releases, ref springs);
                        if (HasEnforcedDisplacement(node))
                            join = new CustomEnforcedSupportEntity() { ReleaseSpec = releases };
                        else
                            join = new CustomSupportEntity() { ReleaseSpec = releases, SpringSpec = springs };
                    }

                    // The grouping is by condition, but STAAD assigns supports by node ID, so the
                    // node's STAAD ID is what goes into the list.
                    int id = m_reader.GetNodeInfo(node).ID;
                    if (supports.TryGetValue(join, out List<int> nodes))
                        nodes.Add(id);
                    else
                        supports.Add(join, new List<int>() { id });
                }
            }

            // ctr starts at 1 so the progress message reads "1 of total" for the first group.
            int ctr = 1, total = supports.Count;
            foreach (var support in supports)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_CreatingSupportCount, ctr++, total));
                int supportId;
                // The plain int codes are tested first, and any other key falls through to the
                // type switch on the entity classes.
                if (support.Key.Equals(0))
                    supportId = m_openStaadHandler.CreateSupportFixed();
                else if (support.Key.Equals(1))
                    supportId = m_openStaadHandler.CreateSupportPinned();
                else if (support.Key.Equals(2))
                    supportId = m_openStaadHandler.CreateSupportEnforced();
                else
                {
                    switch (support.Key)
                    {
                        case CustomSupportEntity entity:
                            supportId = m_openStaadHandler.CreateSupportFixedBut(entity.ReleaseSpec, entity.SpringSpec);
                            break;
                        case CustomEnforcedSupportEntity enforced:
                            supportId = m_openStaadHandler.CreateSupportEnforcedBut(enforced.ReleaseSpec);
                            break;
                        default:
                            // Only the three int codes and the two entity types are ever stored as
                            // keys above, so this branch is reached only if another kind of key is
                            // added later.
                            throw new ArgumentException();
                    }
                }

                // A negative return from the support creation calls is treated as an error code
                // and carried in the exception.
                if (supportId < 0)
                    throw new OpenStaadException(supportId);

                // One call attaches the new support to every node that shared this condition.
                m_openStaadHandler.AssignSupportToNode(support.Value.ToArray(), supportId);
            }
        }

        /// <summary>
        /// Marks tension-only or compression-only spring behaviour on supported nodes whose
        /// Direction is not None, grouping nodes through TensionCompressingOnlySpringComparer so
        /// that one call is made per distinct setting.
        /// </summary>
        void SetTensionCompressingOnlySpring()
        {
            var groups = new Dictionary<Node, List<int>>(new TensionCompressingOnlySpringComparer()); // STAAD command allows set up to 4 springs per node 
            foreach (Node node in m_modelData.Model.Nodes)
            {
                m_runner.Ping();

                if (node.HasSupport() && node.Direction != AxialRigidity.None)
                {
                    if (!groups.TryGetValue(node, out List<int> nodes))
                    {
                        nodes = new List<int>();
                        groups.Add(node, nodes);
                    }

                    nodes.Add(m_reader.GetNodeInfo(node).ID);
                }
            }

            foreach (var nodes in groups)
            {
                // If every flag is zero there is no spring to mark, so the group is skipped.
                int[] springFlags = nodes.Key.ToSpringFlags();
                if (springFlags.Sum() != 0)
                    m_openStaadHandler.SetSupportSpringBehavior(nodes.Key.ToSpringFlagBehaviour(), nodes.Value.ToArray(), springFlags);
            }
        }

        /// <summary>
        /// Removes every diaphragm currently in the STAAD model. All IDs are collected first, and
        /// deletion starts only after the positional reads at i + 1 are finished.
        /// </summary>
        void ClearDiaphragms()
        {
            int count = m_openStaadHandler.GetDiaphragmCount();

            // get diaphragm IDs
            List<int> ids = new List<int>(count);
            // These locals exist only because GetDiaphragmInfo fills them by ref; only id is used.
            int id = 0, start = 0, finish = 0, floor_height = 0;
            double aspect_ratio = 0;

            for (int i = 0; i < count; ++i)
            {
                m_openStaadHandler.GetDiaphragmInfo(i + 1, ref id, ref start, ref finish, ref floor_height, ref aspect_ratio);
                ids.Add(id);
            }

            // delete diaphragms
            foreach (int diaphragmId in ids)
                m_openStaadHandler.DeleteDiaphragm(diaphragmId);
        }

        /// <summary>
        /// Rebuilds diaphragms from the model after clearing the existing ones, so the STAAD
        /// diaphragm set matches m_modelData.
        /// </summary>
        void SetDiaphrams()
        {
            ClearDiaphragms();

            foreach (Diaphragm diaphragm in m_modelData.Model.Diaphragms)
            {
                m_runner.Ping();

                var nodes = m_modelData.Model.Nodes.NodesAttachedTo(diaphragm);
                int[] nodeIds = nodes.Select(x => m_reader.GetNodeInfo(x).ID).ToArray();

                // A diaphragm with no attached nodes is skipped and is not created in STAAD.
                if (nodeIds.Length > 0)
                {
                    // The first attached node flagged IsMassCenter gives the mass centre; 0 is
                    // passed when none is flagged.
                    Node massCenter = (from x in nodes
                                       where x.IsMassCenter
                                       select x).FirstOrDefault();
                    m_openStaadHandler.DefineDiaphragmByNodeList(diaphragm.ID, (massCenter == null) ? 0 : m_reader.GetNodeInfo(massCenter).ID, 1, nodeIds.Length, nodeIds);
                }
            }
        }

        void ClearNodeRelationships()
        {
            m_openStaadHandler.DeleteAllNodeRelationships();
        }

        /// <summary>
        /// Deletes all node relationships and then defines them again. Each control node's
        /// dependents are split into groups by their six Fx to Mz flags, and each group is written
        /// as one relationship.
        /// </summary>
        void SetNodeRelationships()
        {
            ClearNodeRelationships();

            foreach (Node master in m_modelData.Model.Nodes)
            {
                if (m_modelData.Model.Nodes.IsControlNode(master))
                {
                    m_runner.Ping();

                    var depends = m_modelData.Model.Nodes.DependentNodes(master);
                    var groups = new List<List<Node>>();

                    foreach (Node node in depends)
                    {
                        bool inGroup = false;
                        int groupIndex = -1;
                        foreach (var group in groups)
                        {
                            // Only the first node of a group is compared, since every node in a
                            // group has identical flags. For example, dependents A (all six set),
                            // B (Fx, Fy, Mz) and C (all six set) give the groups [A, C] and [B].
                            if (group.Count > 0 && 
                                group.FirstOrDefault().IsFxChecked == node.IsFxChecked &&
                                group.FirstOrDefault().IsFyChecked == node.IsFyChecked &&
                                group.FirstOrDefault().IsFzChecked == node.IsFzChecked &&
                                group.FirstOrDefault().IsMxChecked == node.IsMxChecked &&
                                group.FirstOrDefault().IsMyChecked == node.IsMyChecked &&
                                group.FirstOrDefault().IsMzChecked == node.IsMzChecked)
                            {
                                inGroup = true;
                                groupIndex = groups.IndexOf(group);
                                break;
                            }
                        }

                        if (inGroup)
                        {
                            groups[groupIndex].Add(node);
                        }
                        else
                        {
                            // A flag combination not seen before starts a new group holding this
                            // node.
                            groups.Add(new List<Node>());
                            groups.LastOrDefault().Add(node);
                        }

                    }

                    foreach (var group in groups)
                    {
                        int[] nodeIds = group.Select(x => m_reader.GetNodeInfo(x).ID).ToArray();

                        if (nodeIds.Length > 0)
                        {
                            int structType;
                            var node = group.FirstOrDefault();
                            // The structure type comes from the group's shared flags. All six set
                            // gives 0, exactly Fx, Fy and Mz gives 1, Fy, Fz and Mx gives 2, Fx,
                            // Fz and My gives 3, and any other mix gives 4.
                            if(node.IsFxChecked && node.IsFyChecked && node.IsFzChecked && node.IsMxChecked && node.IsMyChecked && node.IsMzChecked)
                                structType = 0; //Space
                            else if (node.IsFxChecked && node.IsFyChecked && !node.IsFzChecked && !node.IsMxChecked && !node.IsMyChecked && node.IsMzChecked)
                                structType = 1; //Plane
                            else if (!node.IsFxChecked && node.IsFyChecked && node.IsFzChecked && node.IsMxChecked && !node.IsMyChecked && !node.IsMzChecked)
                                structType = 2; //Plane
                            else if (node.IsFxChecked && !node.IsFyChecked && node.IsFzChecked && !node.IsMxChecked && node.IsMyChecked && !node.IsMzChecked)
                                structType = 3; //Plane
                            else
                                structType = 4; //Otherwise


                            // The six flags are passed as 1 or 0 alongside the master's STAAD ID
                            // and the IDs of the dependent nodes in the group.
                            m_openStaadHandler.DefineNodeRelationshipsByNodeList(master != null ? m_reader.GetNodeInfo(master).ID : 0, structType, node.IsFxChecked ? 1 : 0, node.IsFyChecked ? 1 : 0, node.IsFzChecked ? 1 : 0, node.IsMxChecked ? 1 : 0, node.IsMyChecked ? 1 : 0, node.IsMzChecked ? 1 : 0, nodeIds);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes STAAD physical members whose IDs no longer belong to any member of m_stdpModel.
        /// The IDs still in use go into a HashSet so each membership check is a constant-time
        /// lookup.
        /// </summary>
        void DeletePhysicalMembers()
        {
            HashSet<int> docPhysicalMembers = new HashSet<int>();
            foreach (Member member in m_stdpModel.Members)
            {
                m_runner.Ping();

                var used = m_reader.GetPhysicalMemberInfo(member);
                docPhysicalMembers.Add(used.ID);
            }


            foreach (int pMemberId in m_reader.GetPhysicalMemberIDs())
            {
                m_runner.Ping();

                if (!docPhysicalMembers.Contains(pMemberId))
                    m_openStaadHandler.DeletePhysicalMember(pMemberId);
            }
        }

        /// <summary>
        /// Creates one STAAD physical member for each MemberMap, built from the STAAD IDs of the
        /// mesh beams that make up that member.
        /// </summary>
        void SetPhysicalMembers() 
        {
            // count physical members to be created
            int ctr = 1, total = m_modelData.MeshModelMap.MemberToBeams.Count;
            foreach (MemberMap memberMap in m_modelData.MeshModelMap.MemberToBeams)
            {
                m_runner.ShowMessage(string.Format(Import.MESSAGE_CreatingPMemberCount, ctr++, total));

                // memberMap.Member is used as an index into m_stdpModel.Members to reach the
                // physical member.
                Member member = m_stdpModel.Members[memberMap.Member];
                var info = m_reader.GetPhysicalMemberInfo(member);

                List<int> ids = new List<int>(memberMap.Beams.Count);
                foreach (Member beam in memberMap.Beams)
                {
                    ids.Add(m_reader.GetBeamInfo(beam).ID);
                }

                // The ID array is boxed into an object because CreatePhysicalMember takes the beam
                // list by ref as object.
                object beamIds = ids.ToArray();
                m_openStaadHandler.CreatePhysicalMember(info.ID, memberMap.Beams.Count, ref beamIds);
                m_openStaadHandler.SetPhysicalMemberUniqueID(info.ID, info.Guid.ToString());    // physical member doesn't handle member attributes, thus using a SetPhysicalMemberUniqueID()
            }
        }

        /// <summary>
        /// Assigns end releases to every physical member. Beta angles and end offsets are assigned
        /// only to those that are not segmentable tapered columns; those columns get theirs on
        /// their beams in SetMemberProperties.
        /// </summary>
        void SetPhysicalMemberProperties()
        {
            int ctr = 1, total = m_stdpModel.Members.Count;
            var beta = new Dictionary<double, List<int>>();

            foreach (Member member in m_stdpModel.Members)
            {
                m_runner.ShowMessage(String.Format(Import.MESSAGE_AssigningProperties, ctr++, total));

                int id = m_reader.GetPhysicalMemberInfo(member).ID;
                SetPMemberReleaseSpecifications(id, member.Release1, true);
                SetPMemberReleaseSpecifications(id, member.Release2, false);

                if (member.MemberType != MemberType.Column || !member.IsSegmentableTapered())
                {
                    // Members are grouped by their exact double beta value, so one call covers
                    // every physical member with that angle.
                    double value = member.STAADBeta();
                    if (beta.TryGetValue(value, out List<int> pMemberIds))
                        pMemberIds.Add(id);
                    else
                        beta.Add(value, new List<int>() { id });

                    // The offset is the gap between the member's end point and its node, as a
                    // global vector; SetPMemberOffsetSpecifications drops it if it is below
                    // tolerance.
                    SetPMemberOffsetSpecifications(id, member.InitialPoint - member.N1.Point3D, true);
                    SetPMemberOffsetSpecifications(id, member.FinalPoint - member.N2.Point3D, false);
                }

            }

            foreach (var group in beta)
            {
                m_runner.Ping();
                // A beta of 0 is not assigned.
                if (group.Key != 0)
                    m_openStaadHandler.AssignPhysicalBetaAngle(group.Value.ToArray(), group.Key);
            }
        }

        /// <summary>
        /// Returns the section insertion point, averaged over the start and end sizes, as a world
        /// vector. A member with no section gives the zero vector.
        /// </summary>
        DVector3d GetAverageInsertionPoint(Member member)
        {
            if (member.Section == null)
            {
                return DVector3d.Zero;
            }

            // The local axis runs from N1 to N2 and is rotated by the member's RotationAngle, so
            // the offset follows the section orientation.
            IAxis localAxis = OrthogonalAxis.FromLineAndRotationAboutX(member.N1.Point3D, member.N2.Point3D, member.RotationAngle);
            var sectionData = new SectionData(member.Section, member.Material, member.InitialDepth, member.FinalDepth);

            Quantity averageDepth     = 0.5 * (sectionData.InitialDepth + sectionData.FinalDepth);
            Quantity averageWidth     = 0.5 * (sectionData.InitialWidth + sectionData.FinalWidth);
            DPoint2d averageInsertion = member.Section.GetInsertionPoint(member.Alignment, averageDepth, averageWidth);

            // The 2D insertion point maps to local axes as (0, -Y, -X), so there is no component
            // along the member, and LocalToWorld then turns it into a global vector.
            return localAxis.LocalToWorld(DVector3d.FromXYZ(0, -averageInsertion.Y, -averageInsertion.X));
        }

        /// <summary>
        /// The counterpart of SetPhysicalMemberProperties for segmentable tapered columns. Their
        /// beta and offsets are set on the analytical beam by its beam ID instead of on the
        /// physical member.
        /// </summary>
        void SetMemberProperties()
        {
            int ctr = 1, total = m_modelData.Model.Members.Count;
            Dictionary<double, List<int>> beta = new Dictionary<double, List<int>>();

            foreach (Member member in m_modelData.Model.Members)
            {
                m_runner.ShowMessage(String.Format(Import.MESSAGE_AssigningProperties, ctr++, total));

                if (member.MemberType == MemberType.Column && member.IsSegmentableTapered())
                {
                    int id = m_reader.GetBeamInfo(member).ID;

                    var value = member.STAADBeta();
                    if (beta.TryGetValue(value, out var memberIds))
                        memberIds.Add(id);
                    else
                        beta.Add(value, new List<int>() { id });

                    // Each end offset is the average insertion vector plus that end's EndOffset,
                    // expressed using the member's initial local axis.
                    SetMemberOffsetSpecifications(id, GetAverageInsertionPoint(member) + member.EndOffset1.Vector3D(member.InitialLocalAxis()), true);
                    SetMemberOffsetSpecifications(id, GetAverageInsertionPoint(member) + member.EndOffset2.Vector3D(member.InitialLocalAxis()), false);
                }

            }

            foreach (var group in beta)
            {
                m_runner.Ping();
                if (group.Key != 0)
                    m_openStaadHandler.AssignBetaAngle(group.Value.ToArray(), group.Key);  
            }
        }

        /// <summary>
        /// Clears beta, start and end offsets, tension, compression, truss and both cable ends on
        /// every model beam, so older specifications do not stay on beams before new ones are
        /// assigned.
        /// </summary>
        void ResetMemberProperties()
        {
            int[] beamIds = m_modelData.Model.Members.Select(x => m_reader.GetBeamInfo(x).ID).ToArray();
            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Beta, EntityEnd.DefaultEnd);

            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Offset, EntityEnd.Start);
            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Offset, EntityEnd.End);

            //Reset member releases
            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Tension, EntityEnd.DefaultEnd);
            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Compression, EntityEnd.DefaultEnd);
            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Truss, EntityEnd.DefaultEnd);
            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Cable, EntityEnd.Start);
            m_openStaadHandler.ResetSpecification(STAADEntityType.MemberEntity, beamIds, SpecificationType.Cable, EntityEnd.End);
        }

        /// <summary>
        /// Clears beta and both end offsets on every physical member of m_stdpModel.
        /// </summary>
        void ResetPMemberProperties()
        {
            int[] pMemberIds = m_stdpModel.Members.Select(x => m_reader.GetPhysicalMemberInfo(x).ID).ToArray();
            m_openStaadHandler.ResetSpecification(STAADEntityType.PhysicalMemberEntity, pMemberIds, SpecificationType.Beta, EntityEnd.DefaultEnd);

            m_openStaadHandler.ResetSpecification(STAADEntityType.PhysicalMemberEntity, pMemberIds, SpecificationType.Offset, EntityEnd.Start);
            m_openStaadHandler.ResetSpecification(STAADEntityType.PhysicalMemberEntity, pMemberIds, SpecificationType.Offset, EntityEnd.End);
        }

        /// <summary>
        /// Creates a STAAD beam for each model member between its two nodes' STAAD IDs and records
        /// the beam ID in m_usedBeams before the create call.
        /// </summary>
        void SetMembers()
        {
            int ctr = 1, total = m_modelData.Model.Members.Count;
            foreach (Member member in m_modelData.Model.Members)
            {
                m_runner.ShowMessage(String.Format(Import.MESSAGE_CreatingMemberCount, ctr++, total));

                var info = m_reader.GetBeamInfo(member);
                int node1Id = m_reader.GetNodeInfo(member.N1).ID;
                int node2Id = m_reader.GetNodeInfo(member.N2).ID;

                m_usedBeams.Add(info.ID);
                int retVal = m_openStaadHandler.CreateBeam(info.ID, node1Id, node2Id);

                // A return of 0 or MEMBER_UPDATED is taken as success, and the member's Guid is
                // stored as the beam's unique ID.
                if (retVal == 0 || retVal == MEMBER_UPDATED)
                    m_openStaadHandler.SetMemberUniqueID(info.ID, info.Guid.ToString());
                else
                {
                    // On failure the mesh map is searched for the physical member that owns this
                    // beam, so the exception reports both the beam and its parent member ID.
                    MemberMap memberMap = (from x in m_modelData.MeshModelMap.MemberToBeams
                                           where new HashSet<Member>(x.Beams).Contains(member)
                                           select x).FirstOrDefault();

                    var parentMemebr = m_stdpModel.Members[memberMap.Member];
                    throw new BeamCreationException(retVal, info.ID, node1Id, node2Id, parentMemebr.ID);
                }
            }
        }

        /// <summary>
        /// Deletes every member attribute in the STAAD model. The arrays are sized from the current
        /// count before the list is read into them.
        /// </summary>
        void DeleteMemberAttributes()
        {
            int count = m_openStaadHandler.GetMemberAttributeCount();
            string[] attNames = new string[count];
            string[] attValues = new string[count];

            m_openStaadHandler.GetMemberAttributeList(ref attNames, ref attValues);
            for (int i = 0; i < count; i++)
            {
                m_openStaadHandler.DeleteMemberAttribute(attNames[i], attValues[i]);
            }
        }

        /// <summary>
        /// Appends id to the list for tag, creating that list on first use. Null or empty tags are
        /// ignored, so members with no tag get no attribute.
        /// </summary>
        void AddTagToList(int id, string tag, Dictionary<string, List<int>> tags)
        {
            if (string.IsNullOrEmpty(tag))
                return;

            if (!tags.TryGetValue(tag, out List<int> ids))
            {
                ids = new List<int>();
                tags.Add(tag, ids);
            }

            ids.Add(id);
        }

        /// <summary>
        /// Converts each member's start and end tags to STAAD text using the categories loaded from
        /// m_configFilePath. Beams are grouped by tag text, and each distinct tag becomes one
        /// CONTAG attribute value assigned to its beams.
        /// </summary>
        void SetMemberConnectionTags()
        {
            //key -> tag, value -> beams 
            var tags = new Dictionary<string, List<int>>();
            var categoryTags = new ConnectionTags(m_configFilePath);
            categoryTags.CreateCategoriesTags();
            foreach (Member member in m_modelData.Model.Members)
            {
                m_runner.Ping();

                int id = m_reader.GetBeamInfo(member).ID;

                // The "START" and "END" labels go into ToTagSTD, so start and end tags give
                // separate texts. A beam lands in a list once for each of its ends whose text
                // matches that list's key.
                var startTag = member.StartTag.ToTagSTD("START", categoryTags);
                AddTagToList(id, startTag, tags);
                var endTag = member.EndTag.ToTagSTD("END", categoryTags);
                AddTagToList(id, endTag, tags);
            }

            foreach (var tag in tags)
            {
                m_openStaadHandler.CreateMemberAttribute("CONTAG", tag.Key);
                m_openStaadHandler.AssignMemberAttribute("CONTAG", tag.Key, tag.Value.ToArray());
            }
        }

        /// <summary>
        /// Offsets with all three global components under the length tolerance are skipped. For
        /// example, with a tolerance of 0.001, the offset (0.0005, 0, 0) creates no spec. Otherwise
        /// a spec is created for the start end (0) or the finish end (1) and assigned to the
        /// physical member.
        /// </summary>
        void SetPMemberOffsetSpecifications(int pMemberId, DVector3d globalOffset, bool start)
        {
            double lengthTolerance = GetLengthTolerance();
            if (Math.Abs(globalOffset.X) < lengthTolerance && Math.Abs(globalOffset.Y) < lengthTolerance && Math.Abs(globalOffset.Z) < lengthTolerance)
                return;

            int specId = m_openStaadHandler.CreatePMemberOffsetSpec(start ? 0 : 1, 0, globalOffset.X, globalOffset.Y, globalOffset.Z);
            m_openStaadHandler.AssignSpecToPMember(pMemberId, specId);
        }

        /// <summary>
        /// Follows the same tolerance rule, but assigns the spec to a single analytical beam passed
        /// as a one-element array.
        /// </summary>
        void SetMemberOffsetSpecifications(int memberId, DVector3d globalOffset, bool start)
        {
            double lengthTolerance = GetLengthTolerance();
            if (Math.Abs(globalOffset.X) < lengthTolerance && Math.Abs(globalOffset.Y) < lengthTolerance && Math.Abs(globalOffset.Z) < lengthTolerance)
                return;

            int specId = m_openStaadHandler.CreateMemberOffsetSpec(start ? 0 : 1, 0, globalOffset.X, globalOffset.Y, globalOffset.Z);
            m_openStaadHandler.AssignMemberSpecToBeam(new int[] { memberId }, specId);
        }
    }
}
