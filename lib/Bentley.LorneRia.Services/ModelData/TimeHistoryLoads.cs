/*
 * Holds time-history force loads and returns those applied at one node.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class TimeHistoryLoads : ObjectCollection<TimeHistoryLoad>
    {
        public IEnumerable<TimeHistoryLoad> NodalLoadsAttachedTo(Node owner)
        {
            return this.Where(x => x.Node == owner);
        }
    }
}
