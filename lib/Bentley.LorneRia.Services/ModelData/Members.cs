/*
 * Collects members and finds the members joined to a given node.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class Members : ObjectCollection<Member>
    {
        public IEnumerable<Member> MembersAttachedTo(Node owner)
        {
            // Either end, N1 or N2, can match, and a member whose two ends are both this node is
            // still returned only once.
            return this.Where(x => x.N1 == owner || x.N2 == owner);
        }
    }
}
