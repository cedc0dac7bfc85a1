/*
 * A collection of distributed masses, with a lazy filter that returns those whose Member is the
 * given one.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class MemberDistributedMasses : ObjectCollection<MemberDistributedMass>
    {
        public IEnumerable<MemberDistributedMass> MassesAttachedTo(Member owner)
        {
            return this.Where(x => x.Member == owner);
        }
    }
}
