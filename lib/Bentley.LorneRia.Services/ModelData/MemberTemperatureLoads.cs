/*
 * Collects member temperature loads and finds those that act on a given member.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class MemberTemperatureLoads : ObjectCollection<MemberTemperatureLoad>
    {
        public IEnumerable<MemberTemperatureLoad> TemperatureLoadsAttachedTo(Member owner)
        {
            // The query is deferred, so it runs again on each enumeration and sees loads added
            // later.
            return this.Where(x => x.Member == owner);
        }
    }
}
