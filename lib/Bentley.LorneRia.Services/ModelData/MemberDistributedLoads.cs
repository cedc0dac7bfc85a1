/*
 * The distributed forces on members. The lookup returns them typed as DistributedLoad, which
 * IEnumerable covariance allows.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class MemberDistributedLoads : ObjectCollection<MemberDistributedLoad>
    {
        public IEnumerable<DistributedLoad> DistributedLoadsAttachedTo(Member owner)
        {
            return this.Where(x => x.Member == owner);
        }
    }
}
