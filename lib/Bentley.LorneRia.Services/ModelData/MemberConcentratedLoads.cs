/*
 * The concentrated forces of a container. The filter is lazy, so it reflects the collection as it
 * is whenever it is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class MemberConcentratedLoads : ObjectCollection<MemberConcentratedLoad>
    {
        public IEnumerable<MemberConcentratedLoad> ConcentratedLoadsAttachedTo(Member owner)
        {
            return this.Where(x => x.Member == owner);
        }
    }
}
