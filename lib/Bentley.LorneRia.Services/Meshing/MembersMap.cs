/*
 * Collection of member-to-beams maps that can be searched by physical member.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Meshing
{
    public class MembersMap : ObjectCollection<MemberMap>
    {
        public IEnumerable<MemberMap> MemberMapAttachedTo(Member member)
        {
            // Scans every map and matches on guid; the result is empty when none match.
            return this.Where(x => x.Member == member.Guid);
        }
    }
}
