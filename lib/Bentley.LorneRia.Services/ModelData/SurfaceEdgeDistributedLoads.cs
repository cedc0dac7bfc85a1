/*
 * Collects edge loads and filters them by surface.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceEdgeDistributedLoads : ObjectCollection<SurfaceEdgeDistributedLoad>
    {
        /// <summary>
        /// Returned as DistributedLoad, hiding Node1, Node2 and Surface from callers.
        /// </summary>
        public IEnumerable<DistributedLoad> DistributedLoadsAttachedTo(Surface owner)
        {
            return this.Where(x => x.Surface == owner);
        }
    }
}
