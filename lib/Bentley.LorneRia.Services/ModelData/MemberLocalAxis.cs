using System.Collections.Generic;
using Bentley.Structural.Geometry;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The local axes of members, worked out once per member: X from N1 to N2, turned by the
    /// member's rotation about X, origin at N1.
    /// </summary>
    public class MemberLocalAxis
    {
        private readonly Dictionary<Member, IAxis> m_axes = new Dictionary<Member, IAxis>();

        public IAxis this[Member member]
        {
            get
            {
                if (!m_axes.TryGetValue(member, out var axis))
                {
                    axis = member.InitialLocalAxis();
                    m_axes.Add(member, axis);
                }
                return axis;
            }
        }
    }
}
