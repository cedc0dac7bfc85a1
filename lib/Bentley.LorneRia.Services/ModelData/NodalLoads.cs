/*
 * Collects nodal loads and finds those that act on a given node.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class NodalLoads : ObjectCollection<NodalLoad>
    {
        public IEnumerable<NodalLoad> NodalLoadsAttachedTo(Node owner)
        {
            // The query is deferred, so it runs again on each enumeration and sees later
            // additions.
            return this.Where(x => x.Node == owner);
        }
    }
}
