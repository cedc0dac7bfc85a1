/*
 * Holds time-history moments; NodalLoadsAttachedTo returns those whose Node is the given node.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class TimeHistoryNodalMoments : ObjectCollection<TimeHistoryNodalMoment>
    {
        public IEnumerable<TimeHistoryNodalMoment> NodalLoadsAttachedTo(Node owner)
        {
            return this.Where(x => x.Node == owner);
        }
    }
}
