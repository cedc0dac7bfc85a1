using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Geometry;
using Bentley.Structural.Geometry;
using Bentley.Structural.Units;
using System.Collections.Generic;
using System;

namespace Bentley.LorneRia.Services.HealingTools
{
    /// <summary>
    /// Carries the input members, the tolerance, and the output list that Run appends to; Run never
    /// clears that list.
    /// </summary>
    public struct MemberContainer
    {
        private readonly IReadOnlyList<Member> m_sourceMembers;
        private readonly List<IReadOnlyList<Member>> m_collatedMembers;
        private readonly Quantity m_tolerance;

        public MemberContainer(IReadOnlyList<Member> sourceMembers, List<IReadOnlyList<Member>> collatedMembers, Quantity tolerance)
        {
            m_sourceMembers = sourceMembers;
            m_collatedMembers = collatedMembers;
            m_tolerance = tolerance;
        }

        public IReadOnlyList<Member> SourceMembers { get => m_sourceMembers; }
        public List<IReadOnlyList<Member>> CollatedMembers { get => m_collatedMembers; }
        public Quantity Tolerance { get => m_tolerance; }
    }

    public class MemberHealing : IServiceProvider
    {
        /// <summary>
        /// The order matters: group members by line, put each group in end-to-end order, then split
        /// the ordered chain where neighbours differ.
        /// </summary>
        public void Run(MemberContainer container)
        {
            var sourceMembers = container.SourceMembers;
            // The tolerance is converted once to a plain double and applies only to the same-line
            // distance test.
            double tol = container.Tolerance.ToDouble();
            // find all colinear members in this group.
            var colinearGroups = GenerateColinearGroups(sourceMembers, tol);

            // This must run before filtering, because FilterMembers walks NextMember links from
            // the first member of each chain and those links are only set here.
            RearrangeColinearMembersInGroup(colinearGroups);

            List<ColinearMemberGroup> finalGroups = new List<ColinearMemberGroup>();
            // Search for some additional conditions which needs to meet for sequential members in the group.
            foreach (var grp in colinearGroups)
            {
                finalGroups.AddRange(FilterMembers(grp));
            }

            // Populate outer list here
            FillupOuterlist(container.CollatedMembers, finalGroups);
        }

        /// <summary>
        /// Each final group becomes one member list in chain order and is appended after whatever
        /// the caller's list already holds.
        /// </summary>
        private void FillupOuterlist(List<IReadOnlyList<Member>> collatedMembers, List<ColinearMemberGroup> colinearGroups)
        {
            foreach (var item in colinearGroups)
            {
                List<Member> members = new List<Member>();
                foreach (var m in item.Members)
                {
                    members.Add(m.CurMember);
                }
                collatedMembers.Add(members);
            }
        }

        #region Colinear member group generations

        /// <summary>
        /// Colinear member means all member lie in same line. i.e. OriginalPoints of all of them are on the colinear axes and rotation Beta is same for all.
        /// </summary>
        /// <param name="sourceMembers"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        private List<ColinearMemberGroup> GenerateColinearGroups(IReadOnlyList<Member> sourceMembers, double tolerance)
        {
            // colinear group holds list of groups where each group contains colinear members.
            List<ColinearMemberGroup> colinearGroup = new List<ColinearMemberGroup>();

            // container to hold memberId of processed members.
            Dictionary<int, Guid> MemberIdGroupIdMap = new Dictionary<int, Guid>();

            // loop through all members.
            foreach (var member in sourceMembers)
            {
                // if current member is not processed yet.
                if (!MemberIdGroupIdMap.ContainsKey(member.ID))
                {
                    // create empty group.
                    ColinearMemberGroup colinearMember = new ColinearMemberGroup(Guid.NewGuid());
                    // create a new sorted member to hold prev.. next values.
                    SortedMember sMember = new SortedMember(member);
                    // add current processed member to current group.
                    colinearMember.Members.Add(sMember);
                    // mark current member as processed.
                    MemberIdGroupIdMap.Add(member.ID, colinearMember.Id);
                    // Create all colinearmembers for current reference member.
                    CreateColinearGroup(member, sourceMembers, MemberIdGroupIdMap, colinearMember, tolerance);
                    // finally add current processed group into final output collection.
                    colinearGroup.Add(colinearMember);
                }
            }

            // Each source member ends up in exactly one group; a member with no colinear partner
            // forms a group of one.
            return colinearGroup;
        }

        /// <summary>
        /// Create all colinear members for current reference member and adds them into current group.
        /// </summary>
        /// <param name="unprocessed"></param>
        /// <param name="source"></param>
        /// <param name="map"></param>
        /// <param name="colinearMember"></param>
        /// <param name="tolerance"></param>
        private void CreateColinearGroup(Member unprocessed, IReadOnlyList<Member> source, Dictionary<int, Guid> map, ColinearMemberGroup colinearMember, double tolerance)
        {
            // create a axis from current member.
            var axis0 = OrthogonalAxis.FromLineAndRotationAboutX(unprocessed.N1.Point3D, unprocessed.N2.Point3D, unprocessed.RotationAngle);
            // The axes of one line may differ in their last bits: they are the same when the
            // member's far end moves by no more than the tolerance from one to the other.
            var axisTolerance = tolerance / unprocessed.Length;
            // enumerating through all unprocessed members
            foreach (var member in source)
            {
                // (unprocessed member is current member which is used to find colinear members so ignore this member in iteration)
                // 1. dont process current member. 
                // 2. dont process an member which is already added into other group.
                if (member.ID != unprocessed.ID && !map.ContainsKey(member.ID))
                {
                    // create a axis from colinear candidate beam.
                    var axis1 = OrthogonalAxis.FromLineAndRotationAboutX(member.N1.Point3D, member.N2.Point3D, member.RotationAngle);
                    // verify if X axis are same.
                    if (axis0.UnitX.IsWithinTolerance(axis1.UnitX, axisTolerance))
                    {
                        // verify if Y axis are same.
                        if (axis0.UnitY.IsWithinTolerance(axis1.UnitY, axisTolerance))
                        {
                            // verify if Z axis are same.
                            if (axis0.UnitZ.IsWithinTolerance(axis1.UnitZ, axisTolerance))
                            {
                                // finally verify if both the beams lying on same line.
                                var line0 = new Line3dGeometry(unprocessed.LineSegment);
                                var line1 = new Line3dGeometry(member.LineSegment);
                                // Candidates are compared only with the group's reference member,
                                // and once a member is mapped to a group it is never reconsidered
                                // for another.
                                if (line0.IsOnTheSameLine(line1, tolerance))
                                {
                                    // this colinear member candidate is added into current group so mark it as processed.
                                    map.Add(member.ID, colinearMember.Id);
                                    // create container to hold prev.. next values.
                                    SortedMember sMember = new SortedMember(member);

                                    // add new member into current processing group which have colinear members for reference member.
                                    colinearMember.Members.Add(sMember);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The group's list is replaced by the chain order; every member of the group stays in it.
        /// </summary>
        private void RearrangeColinearMembersInGroup(List<ColinearMemberGroup> colinearMemberGroups)
        {
            foreach (var grp in colinearMemberGroups)
            {
                var sortedMembers = RearrangeMembers(grp.Members);
                grp.Members.Clear();
                grp.Members.AddRange(sortedMembers);
            }
        }

        /// <summary>
        /// Links depend on direction: a member whose N2 equals another's N1 comes before it.
        /// A(1-&gt;2) and B(2-&gt;3) link as A then B, but a reversed B(3-&gt;2) does not link to
        /// A.
        /// </summary>
        private List<SortedMember> RearrangeMembers(List<SortedMember> members)
        {
            foreach (var member in members)
            {
                foreach (var mbr in members)
                {
                    if (member.CurMember.ID != mbr.CurMember.ID)
                    {
                        // Only members that still lack a neighbour keep looking for matches.
                        if (member.PrevMember == null || member.NextMember == null)
                        {
                            if (member.CurMember.N1.ID == mbr.CurMember.N2.ID)
                            {
                                member.PrevMember = mbr;
                                mbr.NextMember = member;
                            }
                            else if (member.CurMember.N2.ID == mbr.CurMember.N1.ID)
                            {
                                member.NextMember = mbr;
                                mbr.PrevMember = member;
                            }
                            if (member.NextMember != null && member.PrevMember != null)
                            {
                                // Both neighbours are known, so the rest of the inner scan is
                                // skipped.
                                break;
                            }
                        }
                    }
                }
            }

            // final rearranged list
            List<SortedMember> finalList = new List<SortedMember>();

            HashSet<SortedMember> visited = new HashSet<SortedMember>();

            // Chains are collected from each member with no predecessor, in list order; members
            // left over then start chains of their own. A link to a member already collected is
            // cut, so every member appears exactly once.
            foreach (var mbr in members)
            {
                if (mbr.PrevMember == null)
                {
                    AppendChain(mbr, finalList, visited);
                }
            }
            foreach (var mbr in members)
            {
                AppendChain(mbr, finalList, visited);
            }
            return finalList;
        }

        private void AppendChain(SortedMember start, List<SortedMember> finalList, HashSet<SortedMember> visited)
        {
            for (var curr = start; curr != null && visited.Add(curr); curr = curr.NextMember)
            {
                finalList.Add(curr);
                if (curr.NextMember != null && visited.Contains(curr.NextMember))
                {
                    curr.NextMember = null;
                }
            }
        }

        /// <summary>
        /// Splits an ordered chain into runs in which every adjacent pair matches. For A,B,C,D
        /// where only B and C differ in section, the result is {A,B} and {C,D}.
        /// </summary>
        private List<ColinearMemberGroup> FilterMembers(ColinearMemberGroup grp)
        {
            if (grp.Members.Count <= 0)
            {
                return null;
            }

            List<ColinearMemberGroup> colinearGroup = new List<ColinearMemberGroup>();

            Dictionary<int, Guid> memberIdGroupIdMap = new Dictionary<int, Guid>();

            // Members holds the chains in order, because RearrangeColinearMembersInGroup ran first;
            // each member not yet placed starts the walk of its own chain.
            foreach (var first in grp.Members)
            for (var curr = memberIdGroupIdMap.ContainsKey(first.CurMember.ID) ? null : first; curr != null; /*intentionally left*/)
            {
                Guid groupId = Guid.Empty;
                // A member is already mapped when the previous step placed it; only the first
                // member of the chain reaches this branch unmapped.
                if (!memberIdGroupIdMap.ContainsKey(curr.CurMember.ID))
                {
                    groupId = Guid.NewGuid();
                    ColinearMemberGroup collinearMember = new ColinearMemberGroup(groupId);
                    collinearMember.Members.Add(curr);
                    colinearGroup.Add(collinearMember);
                    memberIdGroupIdMap.Add(curr.CurMember.ID, groupId);
                }
                else
                {
                    groupId = memberIdGroupIdMap[curr.CurMember.ID];
                }

                if (curr.NextMember != null)
                {
                    // On a match the next member joins the current run; otherwise it opens a new
                    // run, which its own iteration then extends.
                    if (MatchTwoAdjacentBeams(curr, curr.NextMember))
                    {
                        if (!memberIdGroupIdMap.ContainsKey(curr.NextMember.CurMember.ID))
                        {
                            colinearGroup.Find(item => item.Id.Equals(groupId)).Members.Add(curr.NextMember);
                            memberIdGroupIdMap.Add(curr.NextMember.CurMember.ID, groupId);
                        }
                    }
                    else
                    {
                        ColinearMemberGroup newMember = new ColinearMemberGroup(Guid.NewGuid());
                        newMember.Members.Add(curr.NextMember);
                        colinearGroup.Add(newMember);
                        memberIdGroupIdMap.Add(curr.NextMember.CurMember.ID, newMember.Id);
                    }
                }

                curr = curr.NextMember;
            }

            return colinearGroup;
        }

        /// <summary>
        /// All five checks must hold. The order of arguments matters because the offset check
        /// compares m1's end 2 with m2's end 1.
        /// </summary>
        private bool MatchTwoAdjacentBeams(SortedMember m1, SortedMember m2)
        {
            return HasSameBeta(m1.CurMember, m2.CurMember) && HasSameAlignment(m1.CurMember, m2.CurMember) && HasSameSection(m1.CurMember, m2.CurMember) &&
                  HasSameMaterial(m1.CurMember, m2.CurMember) && HasSameOffset(m1.CurMember, m2.CurMember);
        }

        private bool HasSameBeta(Member m1, Member m2)
        {
            return m1.Rotation.Equals(m2.Rotation);
        }

        private bool HasSameAlignment(Member m1, Member m2)
        {
            return m1.Alignment == m2.Alignment;
        }

        private bool HasSameSection(Member m1, Member m2)
        {
            // Two null sections count as the same, but a null section never matches a non-null
            // one.
            if (m1.Section == null && m2.Section == null)
                return true;

            return (m1.Section != null && m2.Section != null) && (m1.Section.ID == m2.Section.ID);
        }

        private bool HasSameMaterial(Member m1, Member m2)
        {
            // Same rule as sections: both null matches, one null does not.
            if (m1.Material == null && m2.Material == null)
                return true;
            return (m1.Material != null && m2.Material != null) && m1.Material.ID == m2.Material.ID;
        }

        /// <summary>
        /// Compares the offsets at the shared joint, m1's end 2 against m2's end 1, so m1 must come
        /// before m2 in the chain.
        /// </summary>
        private bool HasSameOffset(Member m1, Member m2)
        {
            if (m1.EndOffset2 == null && m2.EndOffset1 == null)
                return true;

            if (m1.EndOffset2 != null && m2.EndOffset1 != null && m1.EndOffset2.Axis == m2.EndOffset1.Axis)
            {
                if (m1.EndOffset2.X.Equals(m2.EndOffset1.X))
                {
                    if (m1.EndOffset2.Y.Equals(m2.EndOffset1.Y))
                    {
                        return m1.EndOffset2.Z.Equals(m2.EndOffset1.Z);
                    }
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Node of a doubly linked chain. The links start null and are set only by
        /// RearrangeMembers.
        /// </summary>
        internal class SortedMember
        {
            private readonly Member m_member;
            private SortedMember m_prev;
            private SortedMember m_next;

            internal SortedMember(Member member)
            {
                m_member = member;
                // initialize prev and next with null.
                m_prev = null;
                m_next = null;
            }

            internal Member CurMember { get => m_member; }
            internal SortedMember PrevMember { get => m_prev; set => m_prev = value; }
            internal SortedMember NextMember { get => m_next; set => m_next = value; }
        }

        /// <summary>
        /// FilterMembers uses Id to find the group that an already-placed member belongs to.
        /// </summary>
        internal class ColinearMemberGroup
        {
            private readonly Guid m_Id;
            private List<SortedMember> m_sortedMembers;

            internal ColinearMemberGroup(Guid id)
            {
                m_Id = id;
                m_sortedMembers = new List<SortedMember>();
            }

            internal Guid Id { get => m_Id; }
            internal List<SortedMember> Members { get => m_sortedMembers; }
        }

        // SXP SERVICE PROVIDER PROPERTIES
        private readonly System.Guid m_Guid = new Guid("953BB47F-98EC-427F-BAB6-C3636A8ABFED");
        public Guid Guid => m_Guid;
        public string Name => "Member Healing";
        public Type TargetType => typeof(MemberContainer);

    }
}
