/*
 * Holds the edge loads of openings and returns those on one opening, typed as plain distributed
 * loads.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.ModelData
{
    public class SurfaceOpeningEdgeDistributedLoads : ObjectCollection<SurfaceOpeningEdgeDistributedLoad>
    {
        public IEnumerable<DistributedLoad> DistributedLoadsAttachedTo(SurfaceOpening owner)
        {
            return this.Where(x => x.Opening == owner);
        }
    }
}
