using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// Adds members to a collection only between nodes no member joins yet.
    /// </summary>
    public class UniqueMembersCreator
    {
        private readonly Members m_members;
        private readonly NodeSetIndex<Member> m_index;

        public UniqueMembersCreator(Members members)
        {
            m_members = members;
            m_index = new NodeSetIndex<Member>(members, m => new[] { m.N1, m.N2 });
        }

        /// <summary>
        /// Adds a member from n1 to n2 and gives it; false, with the member already there, when
        /// one joins the two nodes.
        /// </summary>
        public bool TryAdd(Node n1, Node n2, out Member member)
        {
            var nodes = new[] { n1, n2 };
            if (m_index.TryGet(nodes, out member))
            {
                return false;
            }
            member = m_members.Add();
            member.N1 = n1;
            member.N2 = n2;
            m_index.Add(nodes, member);
            return true;
        }

        /// <summary>
        /// The member joining n1 and n2, added when there is none.
        /// </summary>
        public Member Add(Node n1, Node n2)
        {
            TryAdd(n1, n2, out var member);
            return member;
        }
    }
}
